/*
 * Holds the decimal totals behind Payslip.Summary. They run from basic salary, taxable amount and
 * salary tax through earnings, contributions, deductions and repayments to net pay, and each is
 * zero until set.
 */
namespace Objects
{
    public class Summary
    {
        public decimal BasicSalary { get; set; }
        public decimal Taxable { get; set; }
        public decimal SalaryTax { get; set; }
        public decimal PEmployee { get; set; }
        public decimal PEmployer { get; set; }

        public decimal Earnings { get; set; }
        public decimal Additions { get; set; }
        public decimal Contributions { get; set; }
        public decimal Deductions { get; set; }
        public decimal Repayments { get; set; }
        public decimal Liabilities { get; set; }
        public decimal NetPay { get; set; }
    }
}
