/*
 * Models a payroll run for a company and period, holding its employees, the payslips produced and
 * payroll items that each tie an employee and a payslip to data rows. Each row carries basic
 * salary, taxable and non-taxable amounts and additions, salary tax, the PEmployee and PEmployer
 * amounts, deductions and net pay. PayrollDto carries the inputs for such a run: employees, date,
 * period, account, user and attendance source.
 */
namespace Objects;

public class aPayroll:Identity
{
    public Company Company { get; set; }
    public List<Employee>? Employees { get; set; }
    public DateTime Date { get; set; }
    public Period Period { get; set; }
   
    public List<aPaySlip> PaySlips { get; set; }

    public List<PayrollItem>? PayrollItems { get; set; }
}

public class PayrollItem : Identity 
{
    public Employee Employee { get; set; }
    public List<PayRollItemData> PayRollItemData { get; set; }
    public aPaySlip PaySlip { get; set; }

}

public class PayRollItemData
{
    public decimal BasicSalary { get; set; }
    public decimal Taxable { get; set; }
    public decimal NonTaxable { get; set; }
    public decimal TaxableAdditions { get; set; }
    public decimal NonTaxableAdditions { get; set; }
    public decimal SalaryTax { get; set; }
    public decimal PEmployee  { get; set; }
    public decimal PEmployer { get; set; }
    public decimal Deductions { get; set; }
    public decimal NetPay { get; set; }

}


public class PayrollDto
{
    public int id { get; set;}
    
    public List<Employee>? Employees { get; set; }
    public DateTime Date { get; set; }
    public Period Period { get; set; }
    
    public Account Account { get; set; }
    
    public User user  { get; set; }
    
    public AttendanceSource AttendanceSource { get; set; }
}
