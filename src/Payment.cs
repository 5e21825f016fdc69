/*
 * Records one payment amount against a period, identified by id.
 */
namespace Objects;

public class Payment
{
    public int id { get; set; }
    public decimal Amount { get; set; }
    public Period Period { get; set; }
}
