/*
 * Holds two data shapes for employee absences: a request naming employees, an account, a period, a
 * note and a user, and a result that gives a day count with its dates for one employee.
 */
namespace Objects;

public class AbsenceDto:Identity {
	public List<Employee> Employees { get; set; }
	public Employee Employee { get; set; }
	public int? Accountid { get; set; }
	public Period Period { get; set; }
	public string Note { get; set; }
	public int? Redis { get; set; }
	public User user { get; set; }
}

public class Absences:Identity {
    public int days { get; set; }
    public List<DateTime> Dates { get; set; }
    public Employee Employee { get; set; }
}
