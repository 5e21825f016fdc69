/*
 * Loan holds a repayment plan and its running totals as given, on top of Identity. No member
 * computes Emi, Paid, Due or Remain. LoanDto is its id-based request.
 */
using System;
using System.Collections.Generic;

namespace Objects
{
    public class Loan : Identity
    {
        /// <summary>
        /// An integer key, not an Employee object.
        /// </summary>
        public int Employee { get; set; }
        public DateTime DateStart { get; set; }
        public decimal Amount { get; set; }
        public int Tenure { get; set; }
        public decimal Percentage { get; set; }
        public decimal Emi { get; set; }
        public int Remain { get; set; }
        public decimal Paid { get; set; }
        public decimal Due { get; set; }
        public List<Payment> Repayments { get; set; }
    }
    public class LoanDto
    {
        public int Employeeid { get; set; }
        public int Loanid { get; set; }
        public int LoanInfo { get; set; }
        public int Redis { get; set; }
        public User user { get; set; }
    }
}
