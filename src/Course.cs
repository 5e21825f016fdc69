/*
 * Maps a course to an XML Course element, with its scalar fields as attributes and the HTML text
 * as a child element.
 */
using System.Xml.Serialization;

namespace Objects;
[XmlRoot("Course")]
public class Course
{
    [XmlAttribute("id")] public int id { get; set; } = 0;

    [XmlAttribute("name")] public string name { get; set; }

    [XmlAttribute("description")] public int description { get; set; } = 0;

    [XmlAttribute("account")] public int accountid { get; set; } = 0;

    [XmlAttribute("stringid")] public string stringid { get; set; }

    [XmlElement("HTMLtext")] public string HtmlText { get; set; }
    /// <summary>
    /// Xml and field carry no XML attributes, so the serializer writes them as child elements named
    /// after the properties.
    /// </summary>
    public string Xml { get; set; }
    public int field { get; set; } = 0;
}
