    /*
     * A placed signature block whose name and title are read from XML attributes.
     */
    using System.Xml.Serialization;

    namespace Objects {
        public class SignatureElement : PositionedElement {
            [XmlAttribute("name")]
            public string name { get; set; }

            [XmlAttribute("title")]
            public string title { get; set; }
        }
}
