using System.Xml.Serialization;

namespace Objects
{
    /// <summary>
    /// FileItem and Plot are complex types marked as attributes, so the XmlSerializer will reject
    /// them when it builds a serializer for this type.
    /// </summary>
    public class Overview
    {
        [XmlAttribute] public FileItem image { get; set; }
        [XmlAttribute] public string use { get; set; }
        [XmlAttribute] public Plot plot { get; set; }
        [XmlAttribute] public string permit { get; set; }
        [XmlAttribute] public string footprint { get; set; }
        [XmlAttribute] public string far { get; set; }
    }

    /// <summary>
    /// Area is held as text, not a number.
    /// </summary>
    public class Plot
    {
        [XmlAttribute] public FileItem image { get; set; }
        [XmlAttribute] public string address { get; set; }
        [XmlAttribute] public string location { get; set; }
        [XmlAttribute] public string area { get; set; }
    }
}
