/*
 * Holds one leave event for an employee, with its account, date, event text and id.
 */
namespace Objects;

public class aLeave {
    public Account Account { get; set; }
    public DateTime Date { get; set; }
    public string Event { get; set; }
    public int id { get; set; }
    public int Enployeeid { get; set; }
}
