/*
 * Defines two abstract bases for XML-serialized models. One supplies id, stringid, name and
 * account number attributes. The other supplies x, y, width and height attributes for placed
 * elements.
 */
namespace Objects;
using System.Xml.Serialization;

// Štítek čísla pro Šablonu i Dokument
public abstract class IdentityModel {
    [XmlAttribute("id")]
    public int id { get; set; }

    [XmlAttribute("stringid")]
    public string stringid { get; set; }

    [XmlAttribute("name")]
    public string name { get; set; }

    // pouze ID pro serializaci
    [XmlAttribute("account")]
    public int accountid { get; set; }

    [XmlIgnore] // nebude serializováno
    public Account Account { get; set; }
}

/// <summary>
/// The coordinates are kept as strings, so each value stays exactly as written in the XML and
/// parsing is left to the code that reads it.
/// </summary>
public abstract class PositionedElement {
    [XmlAttribute("x")]
    public string x { get; set; }
    [XmlAttribute("y")]
    public string y { get; set; }
    [XmlAttribute("width")]
    public string width { get; set; }
    [XmlAttribute("height")]
    public string height { get; set; }
}
