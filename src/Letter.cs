/*
 * Defines the XML form of a letter. Id, name, protocol, date and the account, supplier and
 * customer numbers become attributes, and the HTML body becomes an HTMLtext element. The resolved
 * Account, Company and Employee objects stay out of the XML, so only their numbers travel.
 */
namespace Objects;
using System.Xml.Serialization;

[XmlRoot("Letter")]
public class Letter {
    [XmlAttribute("id")]
    public string id { get; set; }

    [XmlAttribute("name")]
    public string name { get; set; }

    [XmlAttribute("protocol")]
    public string protocol { get; set; }

    /// <summary>
    /// The date data type writes only the calendar date, so any time of day in the DateTime is lost
    /// when serialized.
    /// </summary>
    [XmlAttribute("date", DataType = "date")]
    public DateTime date { get; set; }

    // pouze ID pro serializaci
    [XmlAttribute("account")]
    public int accountid { get; set; }

    [XmlIgnore] // nebude serializováno
    public Account Account { get; set; }

    [XmlAttribute("supplier")]
    public int supplierid { get; set; }

    [XmlIgnore] // zadáno, nebude serializováno
    public Company Supplier { get; set; }

    [XmlAttribute("customer")]
    public int customerid { get; set; }

    [XmlIgnore] // zadáno, nebude serializováno
    public Company Customer { get; set; }

    [XmlIgnore] // Pole Employee? nebude serializováno
    public Employee signature { get; set; }

    [XmlElement("HTMLtext")]
    public XmlCData HTMLtext { get; set; }

    public string Xml { get; set; }

    public int field { get; set; }  
}
