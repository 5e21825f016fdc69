/*
 * A placed list of totals. Each Item gives a label, a value and a bold flag as XML attributes, and
 * the item list starts empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects {
    public class TotalsElement : PositionedElement {
        [XmlElement("Item")]
        public List<TotalItem> Items { get; set; } = new();
    }

    public class TotalItem {
        [XmlAttribute("label")]
        public string label { get; set; }

        [XmlAttribute("value")]
        public string value { get; set; }

        [XmlAttribute("bold")]
        public bool bold { get; set; }
    }
}
