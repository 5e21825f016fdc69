namespace Objects
{
    /// <summary>
    /// Holds one finance line. Debit and Credit are nullable, so a side that is absent stays null
    /// rather than zero.
    /// </summary>
    public class FinanceDetail
    {
        public int id { get; set; }
        public string  Account { get; set; }
        public string Receipt { get; set; }
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
    }
}
