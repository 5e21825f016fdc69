/*
 * Maps a personal item to XML attributes. The stringid property uses the attribute name srtingid,
 * as spelled.
 */
using System.Xml.Serialization;
using System.Text.Json;
namespace Objects
{
    public class PersonalItem
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("srtingid")]
        public string stringid { get; set; }
        [XmlAttribute("guid")]
        public string guid { get; set; }
    }
}
