/*
 * Maps attendance data for XmlSerializer. Only WorkingSchedule, as an attribute, and Punches, as
 * repeated elements, reach the XML, and each XmlIgnore member is held in memory only. Punches
 * groups one day's hour strings, and Absence holds one span from leave to reentry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects
{
    public class Attendance
    {
        [XmlAttribute("workingschedule")] public string WorkingSchedule { get; set; }
        /// <summary>
        /// XmlElement on a list writes each entry as its own Punches element, with no wrapping
        /// element around them.
        /// </summary>
        [XmlElement("Punches")] public List<Punches> Punches { get; set; }
        [XmlIgnore] public Dictionary<string, string> Method { get; set; }
        [XmlIgnore] public List<Absence> Absences { get; set; }
        /// <summary>
        /// TimeSheet and Leaves start as empty lists, while the other list and dictionary
        /// properties stay null until assigned.
        /// </summary>
        [XmlIgnore] public List<TimeSheet> TimeSheet { get; set; } = new List<TimeSheet>();
        [XmlIgnore] public List<aLeave> Leaves { get; set; } = new List<aLeave>();
        
        [XmlIgnore] public Dictionary<DateTime, List<DateTime>> Presence { get; set; }
        [XmlIgnore] public Punctuality Punctuality { get; set; }
        [XmlIgnore] public List<Contract> Contracts { get; set; }

        [XmlIgnore] public int ExpectedMinutes { get; set; }
        [XmlIgnore] public int ActualMinutes { get; set; }
        [XmlIgnore] public string Xml { get; set; }
    }

    public class Punches
    {
        [XmlAttribute("day", DataType = "date")] public DateTime day { get; set; }
        [XmlElement("Hour")] public List<string> hours { get; set; }
    }


    public class Absence
    {
        [XmlAttribute("stringid")] public string stringid { get; set; }
        [XmlAttribute("leave", DataType = "date")] public DateTime leave { get; set; }
        [XmlAttribute("reentry", DataType = "date")] public DateTime reentry { get; set; }
        [XmlAttribute("reference")] public string reference { get; set; }

    }
}
