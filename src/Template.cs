/*
 * Defines the XML form of a template with HTML text, identifying attributes and a MergeFields
 * element that wraps Item entries. Each entry maps a stringid to a field value plus free text.
 */
namespace Objects;

using System.Xml.Serialization;

[XmlRoot("Template")]
public class Template {
    [XmlElement("HTMLtext")]
    public XmlCData HTMLtext { get; set; }

    [XmlAttribute("id")]
    public string id { get; set; }

    [XmlAttribute("name")]
    public string name { get; set; }

    [XmlAttribute("stringid")]
    public string stringid { get; set; }

    [XmlAttribute("account")]
    public string accountstringid { get; set; }

    [XmlArray("MergeFields")]
    [XmlArrayItem("Item")]
    public List<MergeField> MergeFields { get; set; }

    public string xml { get; set; }
}

public class MergeField {
    [XmlAttribute("stringid")]
    public string stringid { get; set; }
    [XmlAttribute("field")]
    public string Value { get; set; }
    public string text { get; set; }
}
