/*
 * Membership record on Identity holding a value, a base, an amount and three dates. Taxable is an
 * int here, while Allowance declares it as bool.
 */
using System;

namespace Objects
{
    public class Membership : Identity
    {
        public int Employeeid { get; set; }
        public decimal Value { get; set; }
        public int Base { get; set; }
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateEnd { get; set; }
        public int Taxable { get; set; }
    }
}
