using System.Xml.Serialization;

namespace Objects
{
    /// <summary>
    /// FileItem and Plot are complex types, so they are written as child elements.
    /// </summary>
    public class Overview
    {
        [XmlElement] public FileItem image { get; set; }
        [XmlAttribute] public string use { get; set; }
        [XmlElement] public Plot plot { get; set; }
        [XmlAttribute] public string permit { get; set; }
        [XmlAttribute] public string footprint { get; set; }
        [XmlAttribute] public string far { get; set; }
    }

    /// <summary>
    /// Area is held as text, not a number.
    /// </summary>
    public class Plot
    {
        [XmlElement] public FileItem image { get; set; }
        [XmlAttribute] public string address { get; set; }
        [XmlAttribute] public string location { get; set; }
        [XmlAttribute] public string area { get; set; }
    }
}
