/*
 * Describes one account as a set of XML attributes, for use with XmlSerializer. The ref attribute
 * is held in the reference property.
 */
using System.Xml.Serialization;

namespace Objects
{
    public class AccountNode
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("name")]
        public string name { get; set; }
        [XmlAttribute("stringid")]
        public string stringid { get; set; }
        [XmlAttribute("ref")]
        public string reference { get; set; }
        [XmlAttribute("hasvat")]
        public bool hasvat { get; set; }
    }
}
