/*
 * Holds one arrears entry for an employee: a rate, a count of minutes, an amount and the date
 * range and date it applies to.
 */
namespace Objects;

public class Arrears
{
    public int Employeeid { get; set; }
    public int id { get; set; }
    public string name { get; set; }
    public decimal Rate { get; set; } = 0;
    public int Minutes { get; set; } = 0;
    public decimal Amount { get; set; }
    public DateTime DateStart { get; set; }
    public DateTime DateEnd { get; set; }
    public DateTime Date { get; set; }
}
