/*
 * Defines XML element models for letter content. Text elements carry value, bind, font size, bold,
 * format and alignment, and image elements are referenced by stringid, src or image. Sections
 * group lists of both under an id.
 */
namespace Objects;

using System.Xml.Serialization;

public class TextElement : PositionedElement {
    [XmlAttribute("value")]
    public string value { get; set; }

    [XmlAttribute("bind")]
    public string bind { get; set; }

    [XmlAttribute("fontSize")]
    public string fontSize { get; set; }

    [XmlAttribute("bold")]
    public bool bold { get; set; }

    [XmlAttribute("format")]
    public string format { get; set; }

    [XmlAttribute("alignment")]
    public string alignment { get; set; }
}

public class ImageElement : PositionedElement {
    [XmlAttribute("stringid")]
    public string stringid { get; set; }
    [XmlAttribute("src")]
    public string src { get; set; }
    [XmlAttribute("image")]
    public string image { get; set; }
}

public class LetterSection {
    [XmlAttribute("id")]
    public string id { get; set; }

    /// <summary>
    /// Because the lists use XmlElement, Text and Image children sit directly inside the section
    /// with no wrapper element.
    /// </summary>
    [XmlElement("Text")]
    public List<TextElement> Texts { get; set; } = new();

    [XmlElement("Image")]
    public List<ImageElement> Images { get; set; } = new();
}
