/*
 * Gathers attendance data: method settings, absences, timesheets, leaves, lists of times keyed by
 * a date, punctuality, contracts, and expected and actual minutes.
 */
namespace Objects;

public class aAttendance {
    public Dictionary<string, string> Method { get; set; }
    public List<aAbsence> Absences { get; set; }
    /// <summary>
    /// TimeSheet and Leaves start as empty lists, while the other collections start null.
    /// </summary>
    public List<TimeSheet> TimeSheet { get; set; } = new List<TimeSheet>();
    public List<aLeave> Leaves { get; set; } = new List<aLeave>();
    public Dictionary<DateTime, List<DateTime>> Presence { get; set; }
    public Punctuality Punctuality { get; set; }
    public List<Contract> Contracts { get; set; }
    public int ExpectedMinutes { get; set; }
    public int ActualMinutes { get; set; }
    public string Xml { get; set; }
}
