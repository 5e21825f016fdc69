/*
 * Plain data holders for VAT and invoice evaluation, with no logic of their own. VatDeclaration
 * groups a list of VatSourceRow entries with total amount, VAT and withholding figures.
 * InvoiceResult splits an invoice amount across accounts keyed by an integer, each split
 * separating taxable from exempt parts.
 */
using Objects;
using System;
using System.Collections.Generic;
namespace Finance
{
    public class VatDeclaration
    {
        public string? id { get; set; }
        public List<VatSourceRow> source { get; set; }
        public decimal amount { get; set; }
        public decimal vat { get; set; }
        public decimal withholding { get; set; }
        public int vatcheck { get; set; }
    }

    public class VatSourceRow
    {
        public int id { get; set; }
        public string name { get; set; }
        public DateTime date { get; set; }

        public int invoiceaccount { get; set; }
        public int account { get; set; }
        public int customer { get; set; }
        public string company { get; set; }

        public decimal amount {  get; set; }
        public decimal vat { get; set; } 
        public decimal vatreceipt { get; set; }   
        public decimal withholding {  get; set; }
        public decimal credit { get; set; }
        public decimal paidincash { get; set; }
        public decimal paidatbank { get; set; }
        public decimal checkno { get; set; }

        public decimal refund { get; set; }
        public decimal balance { get; set; }

        public string status { get; set; }
        /// <summary>
        /// Nullable, so a row with no refund date can be told apart from one carrying a date.
        /// </summary>
        public DateTime? refunddate { get; set; }
    }

    public class InvoiceResult
    {
        public int id { get; set; }
        public DateTime date { get; set; }
        public int invoiceaccount { get; set; }
        public decimal amount { get; set; }

        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns a dictionary.
        /// </summary>
        public Dictionary<int, AccountSplit> Accounts { get; set; }
    }

    public class AccountSplit
    {
        public decimal taxable { get; set; }
        public decimal exempt { get; set; }
    }
}
