/*
 * Defines the XML model of a letter layout. A LetterModel root holds a Document, the Document
 * holds Sections, and each section holds text, image, line and address elements. Deserialize turns
 * an XML string into this whole tree in one call. Element lists start empty, so a section with no
 * such children still reads as an empty list.
 */
namespace Objects;

using System.IO;
using System.Xml.Serialization;

[XmlRoot("LetterModel")]
public class LetterModel:IdentityModel {
    [XmlElement("Document")]
    public DocumentModel Document { get; set; }
    /// <summary>
    /// xml has no XML attribute, so the serializer treats it as a child element named xml.
    /// </summary>
    public string xml { get; set; }

    /// <summary>
    /// Builds a serializer for LetterModel and reads the whole string, returning a new object on
    /// each call. Malformed XML, or a root element other than LetterModel, makes XmlSerializer
    /// throw InvalidOperationException. The using block disposes the reader after the object is
    /// returned.
    /// </summary>
    public static LetterModel Deserialize(string xml) {
        XmlSerializer serializer = new(typeof(LetterModel));
        using (StringReader reader = new(xml)) {
            return (LetterModel)serializer.Deserialize(reader);
        }
    }
}

public class DocumentModel : PositionedElement {
    [XmlElement("Sections")]
    public SectionsModel Sections { get; set; }
}

public class SectionsModel {
    [XmlElement("Section")]
    public List<SectionModel> Items { get; set; } = new();
}

/// <summary>
/// SectionModel declares x, y, width and height itself because it derives from IdentityModel rather
/// than PositionedElement. A section therefore also carries id, stringid, name and account
/// attributes.
/// </summary>
public class SectionModel : IdentityModel {
    [XmlAttribute("x")]
    public string x { get; set; }
    [XmlAttribute("y")]
    public string y { get; set; }
    [XmlAttribute("width")]
    public string width { get; set; }
    [XmlAttribute("height")]
    public string height { get; set; }
    [XmlAttribute("fontSize")]
    public string fontsize { get; set; }

    [XmlElement("Text")]
    public List<TextElementModel> Texts { get; set; } = new();

    [XmlElement("Image")]
    public List<ImageElementModel> Images { get; set; } = new();

    [XmlElement("Line")]
    public List<LineElementModel> Lines { get; set; } = new();

    [XmlElement("Address")]
    public List<AddressElementModel> Addresses { get; set; } = new();
}

public class TextElementModel : PositionedElement {
    [XmlAttribute("label")]
    public string label { get; set; }
    [XmlAttribute("value")]
    public string value { get; set; }
    [XmlAttribute("fontSize")]
    public string fontsize { get; set; }
    [XmlAttribute("bold")]
    public bool bold { get; set; }
    [XmlAttribute("alignment")]
    public string alignment { get; set; }          // "center", "right", "none"
    [XmlAttribute("anchor")]
    public string anchor { get; set; }
}

public class ImageElementModel : PositionedElement {
    [XmlAttribute("stringid")]
    public string stringid { get; set; }
}

public class LineElementModel : PositionedElement {
    [XmlAttribute("x1")]
    public string x1 { get; set; }
    [XmlAttribute("y1")]
    public string y1 { get; set; }
    [XmlAttribute("x2")]
    public string x2 { get; set; }
    [XmlAttribute("y2")]
    public string y2 { get; set; }
    [XmlAttribute("orientation")]
    public string orientation { get; set; }      // "horizontal" nebo "vertical"
    [XmlAttribute("thickness")]
    public string thickness { get; set; }
    [XmlAttribute("color")]
    public string color { get; set; }
}
