using System.Xml.Serialization;

namespace Objects;

[XmlRoot("Lead")]
public class Lead
{
    [XmlAttribute("id")] public int id { get; set; } = 0;

    [XmlAttribute("name")] public string name { get; set; }

    [XmlAttribute("account")] public int accountid { get; set; } = 0;


    /// <summary>
    /// The attribute here is spelled Product with a capital letter, unlike the others, and XML
    /// attribute names are case-sensitive, so documents must use that exact spelling.
    /// </summary>
    [XmlAttribute("Product")] public int productid { get; set; } = 0;

    [XmlIgnore] public Product Product { get; set; }

    /// <summary>
    /// Only one customer id is stored, but both a Person and a Company object can be attached
    /// alongside it.
    /// </summary>
    [XmlAttribute("customer")] public int customerid { get; set; } = 0;

    [XmlIgnore] public Person Person { get; set; }
    [XmlIgnore] public Company Company { get; set; }



    [XmlArray("Individuals")]
    [XmlArrayItem("Individual")]
    public List<Individual> Individuals { get; set; }

    [XmlArray("Agents")]
    [XmlArrayItem("Agent")]
    public List<Agent> Agents { get; set; }
    [XmlArray("Logs")]
    [XmlArrayItem("Log")]
    public List<Log> Logs { get; set; }
    
    [XmlArray("Todos")]
    [XmlArrayItem("Todo")]
    public List<Todo> Todos { get; set; }
    
    [XmlArray("Schedules")]
    [XmlArrayItem("Schedule")]
    public List<Schedule> Schedules { get; set; }
    [XmlArray("Insights")]
    [XmlArrayItem("Insight")]
    public List<Insight> Insights { get; set; }

    public string Xml { get; set; }
}

public class Individual
{
    [XmlAttribute("guid")] public string guid { get; set; }
    [XmlAttribute("person")] public int personid { get; set; } = 0;
    [XmlIgnore] public Person Person { get; set; }
}

public class Agent
{
    [XmlAttribute("guid")] public string guid { get; set; }

    [XmlAttribute("employee")] public int employeeid { get; set; } = 0;

    [XmlIgnore] public Employee Employee { get; set; }
}

public class Log
{
    [XmlAttribute("id")] public int id { get; set; }

    [XmlAttribute("stringid")] public string stringid { get; set; }

    [XmlAttribute("stage")] public string stage { get; set; }

    [XmlAttribute("contact")] public string contact { get; set; }

    /// <summary>
    /// dateTime keeps the time of day, whereas Insight uses date and drops it.
    /// </summary>
    [XmlAttribute("date", DataType = "dateTime")]
    public DateTime date { get; set; }

    [XmlAttribute("agentguid")] public string agentguid { get; set; }

    [XmlIgnore] public Employee Agent { get; set; }

    /// <summary>
    /// Unlike the other fields, the HTML text is written as a child element named HTMLtext.
    /// </summary>
    [XmlElement("HTMLtext")] public string HtmlText { get; set; }
}

public class Todo
{
    [XmlAttribute("id")] public int id { get; set; }

    [XmlAttribute("stringid")] public string stringid { get; set; }
    [XmlAttribute("status")] public string status { get; set; }

    [XmlAttribute("stage")] public string stage { get; set; }

    [XmlAttribute("contact")] public string contact { get; set; }

    [XmlAttribute("date", DataType = "dateTime")]
    public DateTime date { get; set; }

    [XmlAttribute("agentguid")] public string agentguid { get; set; }

    [XmlIgnore] public Employee Agent { get; set; }

    [XmlElement("HTMLtext")] public string HtmlText { get; set; }
}

public class Schedule
{
    [XmlAttribute("id")] public int id { get; set; }

    [XmlAttribute("stringid")] public string stringid { get; set; }
    [XmlAttribute("stage")] public string stage { get; set; }

    [XmlAttribute("contact")] public string contact { get; set; }

    /// <summary>
    /// A schedule stores a start and an end, both with time of day.
    /// </summary>
    [XmlAttribute("datestart", DataType = "dateTime")]
    public DateTime datestart { get; set; }
    
    [XmlAttribute("dateend", DataType = "dateTime")]
    public DateTime dateend { get; set; }

    [XmlAttribute("agentguid")] public string agentguid { get; set; }

    [XmlIgnore] public Employee Agent { get; set; }

    [XmlElement("HTMLtext")] public string HtmlText { get; set; }
}

public class Insight
{
    [XmlAttribute("id")] public int id { get; set; }

    [XmlAttribute("stringid")] public string stringid { get; set; }
    [XmlAttribute("stage")] public string stage { get; set; }

    [XmlAttribute("contact")] public string contact { get; set; }
    /// <summary>
    /// score has no default, so it stays 0 when the attribute is absent on load.
    /// </summary>
    [XmlAttribute("score")] public int score { get; set; }

    [XmlAttribute("date", DataType = "date")]
    public DateTime date { get; set; }

    [XmlAttribute("agentguid")] public string agentguid { get; set; }

    [XmlIgnore] public Employee Agent { get; set; }

    [XmlElement("HTMLtext")] public string HtmlText { get; set; }
}
