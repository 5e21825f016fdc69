/*
 * Extends Identity with the Person who is the visitor.
 */
namespace Objects;

public class Visitor:Identity
{
    public Person Person { get; set; }
}
