/*
 * Holds four decimal totals for earnings, overtime, welfare and additions, each zero until set.
 */
namespace Objects
{
    public class EarningSummary
    {
        public decimal Earnings { get; set; }
        public decimal Overtime { get; set; }
        public decimal Welfare { get; set; }
        public decimal Additions { get; set; }
    }
}
