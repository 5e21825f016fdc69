/*
 * Maps a payslip to a Payslip XML root. Period, payroll and employee go out as integer id
 * attributes, Attendance as a child element, and the untagged xml string as an xml element;
 * Period, Employee, Paydata and Summary are skipped.
 */
using System.Xml.Serialization;

namespace Objects
{
    [XmlRoot("Payslip")]
    public class Payslip
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("period")] public int periodid { get; set; }
        [XmlIgnore] public Period Period { get; set; }

        [XmlAttribute("payroll")] public int payrollid { get; set; }
        [XmlAttribute("employee")] public int employeeid { get; set; }
        [XmlIgnore] public Employee Employee { get; set; }

        [XmlElement("Attendance")] public Attendance Attendance { get; set; }

        [XmlIgnore] public PayData Paydata { get; set; }
        [XmlIgnore] public Summary Summary { get; set; }

        public string xml { get; set; }

    }

}
