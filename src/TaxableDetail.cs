/*
 * Pairs a name with one decimal Value, a single labeled amount.
 */
namespace Objects
{
    public class TaxableDetail
    {
        public string name { get; set; }
        public decimal Value { get; set; }
    }
}
