/*
 * Holds an aPaySlip's employee, period, attendance, settings, summary and user, while PayData
 * groups earning and deduction items under string keys, each key mapping to a list of items.
 */
namespace Objects;

public class aPaySlip : Identity 
{
    public Employee Employee { get; set; }
    public Period Period { get; set; }
    public aAttendance Attendance { get; set; }
    public PayData? Paydata { get; set; }
    public Summary Summary { get; set; }
    public List<ConfigItem> Settings { get; set; }
    public User user { get; set; }
}

public class PayData
{
    public decimal? NetPay { get; set; }
    public Dictionary<string, List<PayslipItem>> Earning { get; set; } = new();
    public Dictionary<string, List<PayslipItem>> Deduction { get; set; } = new();
}
