/*
 * Gathers attendance inputs: timesheets and leaves that start as empty lists, optional absences,
 * contracts and punctuality, a presence map from each DateTime key to a list of DateTimes, and
 * expected and actual minutes.
 */
using System.Xml.Serialization;

namespace Objects;
public class pAttendance
{
    
    public List<TimeSheet> TimeSheet { get; set; } = new ();
    public List<aLeave> Leaves { get; set; } = new();

    public List<aAbsence>? Absences { get; set; } = null;

    public Dictionary<DateTime, List<DateTime>>? Presence { get; set; } = null;

    public Punctuality? Punctuality { get; set; } = null;
    
    public List<Contract>? Contracts { get; set; } = null;
    
    public int ExpectedMinutes { get; set; } = 0;
    
    public int ActualMinutes { get; set; } = 0;

    public string Xml { get; set; }
}
