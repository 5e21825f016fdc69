/*
 * Extends Identity with an optional list of Identity allowances and an optional quota.
 */
namespace Objects;
public class Parent:Identity
{
    public List<Identity>? Allowance { get; set; }
    public decimal? Quota { get; set; }
}
