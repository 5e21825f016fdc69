/*
 * Defines the XML model of a two-panel web page. A Page root with an id holds a layout of counted
 * columns. The left panel has a header, an image block and a footer. The right panel's content
 * holds a paragraph, a heading and a bullet list. XmlSerializer maps each property to the element
 * or attribute named on it.
 */
namespace Objects;

using System.Xml.Serialization;

[XmlRoot("Page")]
public class WebPage {
    [XmlAttribute("id")]
    public string Id { get; set; }
    [XmlElement("Layout")]
    public Layout Layout { get; set; }
    [XmlElement("LeftPanel")]
    public LeftPanel LeftPanel { get; set; }
    [XmlElement("RightPanel")]
    public RightPanel RightPanel { get; set; }
}

public class Layout {
    [XmlElement("Columns")]
    public Columns Columns { get; set; }
}

public class Columns {
    /// <summary>
    /// Count is read from its attribute as given and is not compared with the number of Column
    /// elements.
    /// </summary>
    [XmlAttribute("count")]
    public int Count { get; set; }
    [XmlElement("Column")]
    public List<WebColumn> Items { get; set; }
}

/// <summary>
/// One layout column of a page, read from a Column element's attributes.
/// </summary>
public class WebColumn {
    [XmlAttribute("id")]
    public string Id { get; set; }
    [XmlAttribute("width")]
    public string Width { get; set; }
    [XmlAttribute("background")]
    public string Background { get; set; }
}

public class LeftPanel {
    [XmlElement("Header")]
    public Header Header { get; set; }
    [XmlElement("Image")]
    public ImageBlock Image { get; set; }
    [XmlElement("Footer")]
    public Footer Footer { get; set; }
}

public class Header {
    [XmlElement("Title")]
    public string Title { get; set; }
    [XmlElement("Subtitle")]
    public string Subtitle { get; set; }
}

public class ImageBlock {
    [XmlAttribute("type")]
    public string Type { get; set; }
    [XmlElement("Description")]
    public string Description { get; set; }
}

public class Footer {
    [XmlElement("Logo")]
    public string Logo { get; set; }
}

public class RightPanel {
    [XmlElement("Content")]
    public WebContent Content { get; set; }
}

public class WebContent {
    [XmlElement("Paragraph")]
    public string Paragraph { get; set; }
    [XmlElement("Heading")]
    public Heading Heading { get; set; }
    [XmlElement("BulletList")]
    public BulletList BulletList { get; set; }
}

public class Heading {
    [XmlAttribute("level")]
    public int Level { get; set; }
    /// <summary>
    /// The heading text comes from the element's inner text, while its level comes from an
    /// attribute.
    /// </summary>
    [XmlText]
    public string Text { get; set; }
}

public class BulletList {
    [XmlElement("Bullet")]
    public List<Bullet> Items { get; set; }
}

public class Bullet {
    [XmlElement("Title")]
    public string Title { get; set; }
    [XmlElement("Description")]
    public string Description { get; set; }
}
