/*
 * Maps a payroll to a Payroll XML element with its date, a period id and a Payslips element that
 * holds a list of payslips tagged by a stringid.
 */
using System.Xml.Serialization;

namespace Objects;
[XmlRoot("Payroll")]
public class Payroll
{
    [XmlAttribute("id")] public int id { get; set; } = 0;
    
    [XmlAttribute("date", DataType = "date")]
    public DateTime date { get; set; }
    
    
    [XmlAttribute("period")]
    public int periodid { get; set; } = 0; 
		
    /// <summary>
    /// Period is not serialized; only periodid is, so Period must be filled in after loading.
    /// </summary>
    [XmlIgnore]
    public Period Period { get; set; }
    
       
    [XmlElement("Payslips")]
    public Paygroups PaysGroups { get; set; } 
    
    public string Xml { get; set; } = string.Empty;
    

    
}

public class Paygroups
{
    [XmlAttribute("stringid")]
    public string stringid { get; set; }
    
    [XmlElement("Payslip")]
    public List<Payslip> Payslips { get; set; }
}
