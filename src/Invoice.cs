/*
 * Plain data types for an invoice, its payment entries and a short header. They carry no XML
 * mapping, and the shared Identity base is defined elsewhere.
 */
using System;
using System.Collections.Generic;
namespace Objects
{
    public class iInvoice : Identity
    {
        public string iname { get; set; }
        public DateTime? Date { get; set; }
        public Company Company { get; set; }
        /// <summary>
        /// The stakeholder uses the same Company type as the issuing company.
        /// </summary>
        public Company Stakeholder { get; set; }

        public bool HasVat { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// ExRate as a double and ExchangeRate as a decimal are separate properties, and nothing
        /// here keeps them equal.
        /// </summary>
        public double ExRate { get; set; }
        public decimal Vat { get; set; }
        public decimal WithHolding { get; set; }
        public decimal ExchangeRate { get; set; }
        public List<Detail> Details { get; set; }
        public List<InvoiceFinance> Finance { get; set; }
        public InvoiceSummary Summary { get; set; }

        public bool IsPeriodBased { get; set; }

        public FileItem Attachment { get; set; }
    }


    public class InvoiceFinance : Identity
    {
        public decimal? Amount { get; set; }
        /// <summary>
        /// Receipt and Check share the Receipt type. Amount is null until it is set.
        /// </summary>
        public Receipt Receipt { get; set; }
        public Receipt Check { get; set; }
    }

    public class InvoiceHeader
    {
        public string Account { get; set; }
        public string name { get; set; }
        public string iname { get; set; }
        public DateTime? Date { get; set; }
    }
}
