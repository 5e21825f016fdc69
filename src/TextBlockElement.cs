/*
 * A placed block whose text is taken from the element's inner text rather than an attribute.
 */
namespace Objects {
        using System.Xml.Serialization;

        public class TextBlockElement : PositionedElement {
            [XmlText]
            public string text { get; set; }
        }
}
