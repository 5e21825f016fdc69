using System;
using System.Collections.Generic;
using Objects;

// time sheet for an employee, with a list of punch details and calculated time
public class TimeSheet
{
    public DateTime Date { get; set; }
    /// <summary>
    /// Null when the day has no punches, so callers must check before iterating.
    /// </summary>
    public List<Span>? Spans { get; set; }
    public int ExpectedMinutes { get; set; }
    public int ActualMinutes { get; set; }
    public string? Daytype { get; set; }
    public Account LeaveAccount { get; set; }

    public string? Description { get; set; }

    public Overtime? Overtime { get; set; }

    /// <summary>
    /// Keyed by schedule date; each list holds the scheduled times that belong to that date.
    /// </summary>
    public Dictionary<DateTime, List<DateTime>>? WorkShedule { get; set; }

    /// <summary>
    /// Pay for one minute, so regular earning is this rate times the minutes counted.
    /// </summary>
    public decimal SalaryperMinute { get; set; }
    public decimal EarningRegular { get; set; }

}
public class Span
{
    public Punch? PunchIn { get; set; }
    public Punch? PunchOut { get; set; }
    public int ActualMinutes { get; set; }
    public int ExpectedMinutes { get; set; }
    public int Entry { get; set; }
    public int Leave { get; set; }

}
public class Punch
{
    public DateTime Actual { get; set; }
    public DateTime Scheduled { get; set; }
    public int Entry { get; set; }
    public int Leave { get; set; }
    public bool isFixed { get; set; }
}

/// <summary>
/// Both sides are created up front, so Entry and Leave are never null on a new instance.
/// </summary>
public class Punctuality
{
    public Irregularity Entry { get; set; }  = new Irregularity();
    public Irregularity Leave { get; set; }  = new Irregularity();
}

public class Overtime
{
    public int Minutes { get; set; }        
    public decimal Rate { get; set; }
    public string Base {  get; set; }
    public decimal Amount { get; set; }
}

public class Irregularity
{
    /// <summary>
    /// A percentage, unlike the minute-based Max and Average below.
    /// </summary>
    public decimal Compliance { get; set; }    // percentage of punches are on schedule or not
    public int Frequency { get; set; }         // percentage of workshedules pertaining to one of more irregular punches
    public int Max { get; set; }               // maximum non-compliance in minutes
    public int Average { get; set; }           // averge of non-complianace i.e. (Entry.Expected - Entry.Actual)
}
