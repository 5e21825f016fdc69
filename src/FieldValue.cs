/*
 * Pairs an optional field number with an untyped, nullable value.
 */
namespace Objects;

public class FieldValue {
         public int? Field { get; set; }
         public object? Value { get; set; }
 }
