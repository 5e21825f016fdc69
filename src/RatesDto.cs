/*
 * Holds a Stringid, category, decimal amount and boolean value, together with an aPaySlip and
 * string-keyed lists of Proclamation rules.
 */
using System.Collections.Generic;

namespace Objects
{
    public class RatesDto
    {
        public string Stringid { get; set; }
        public string category { get; set; }
        public decimal amount { get; set; }
        public aPaySlip payslip { get; set; }
        public bool value { get; set; }
        public Dictionary<string, List<Proclamation>> rule { get; set; }
    }
}
