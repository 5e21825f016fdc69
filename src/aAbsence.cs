/*
 * Holds one absence event for an employee, with its account, date, stringid, event text, id and
 * employee number.
 */
namespace Objects;

public class aAbsence {
    public Account Account { get; set; }
    public DateTime date { get; set; }
    public string stringid { get; set; }
    public string Event { get; set; }
    public int id { get; set; }
    public int EnployeeId { get; set; }
}
