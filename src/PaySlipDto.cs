/*
 * Bundles the inputs for one payslip. Period and each list or dictionary except method start as
 * empty instances, so items can be added at once, while Employee, user and method stay null until
 * assigned.
 */
using System.Collections.Generic;

namespace Objects;

public class PaySlipDto
{
    public int id { get; set; }
    public Period Period { get; set; } = new Period();
    public Employee Employee { get; set; }
    public User user { get; set; }
    public int Redis { get; set; }
    public Dictionary<string, string> method { get; set; } = null;
    public List<Event> events { get; set; } = new();
    public List<Proclamation> rules { get; set; } = new();
    public Dictionary<string, List<Proclamation>> rule { get; set; } = new();
    public List<ConfigItem> AttendanceSettings { get; set; } = new();
    public List<ConfigItem> ContributionSettings { get; set; } = new();
    public List<ConfigItem> WorkScheduleSettings { get; set; } = new();
}
