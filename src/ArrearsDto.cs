/*
 * Carries an arrears request with the employee id, account, period, user and an integer named
 * Redis.
 */
namespace Objects;

public class ArrearsDto
{
    public int id { get; set; }
    public int Employeeid { get; set; }
    public Account account { get; set; }
    public Period Period { get; set; }
    public int Redis { get; set; }
    public User user { get; set; }
    
}
