/*
 * Groups a list of employees with a user and a period.
 */
namespace Objects;

public class AttendanceDto {
	public List<Employee> Employees { get; set; }
	public User user { get; set; }
	public Period Period { get; set; }
}
