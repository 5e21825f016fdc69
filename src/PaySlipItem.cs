/*
 * Describes one payslip line: its text fields, decimal Rate and Amount, a taxable flag and a
 * Period. Slabs holds nested PayslipItem entries of the same shape and is null until assigned.
 */
using System.Collections.Generic;

namespace Objects
{
    public class PayslipItem
    {
        public string Stringid { get; set; }
        public string name { get; set; }
        public string Group { get; set; }
        public string Base { get; set; }
        public string Value { get; set; }
        public decimal Rate { get; set; }
        public string Payee { get; set; }
        public decimal Amount { get; set; }
        public bool Taxable { get; set; }
        public string Applicable { get; set; }

        public Period Period { get; set; }
        public List<PayslipItem> Slabs { get; set; }
    }
}
