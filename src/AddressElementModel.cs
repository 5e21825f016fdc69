/*
 * A placed address block whose name and font size are read from XML attributes as strings.
 */
using System.Xml.Serialization;

namespace Objects;

public class AddressElementModel : PositionedElement {
    [XmlAttribute("name")]
    public string name { get; set; }
    [XmlAttribute("fontSize")]
    public string fontSize { get; set; }
}
