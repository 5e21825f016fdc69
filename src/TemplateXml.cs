/*
 * Maps a template to a Template root element. It holds an HTMLtext child element, id, stringid and
 * account attributes, and a MergeFields element that wraps one Item element per merge field.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects
{


    [XmlRoot("Template")]
    public class TemplateXml
    {
        [XmlElement("HTMLtext")]
        public XmlCData HTMLtext { get; set; }

        [XmlAttribute("id")]
        public string id { get; set; }
        [XmlAttribute("stringid")]
        public string stringid { get; set; }

        /// <summary>
        /// The XML attribute is named account, but the value is stored in accountstringid as a
        /// string.
        /// </summary>
        [XmlAttribute("account")]
        public string accountstringid { get; set; }

        [XmlArray("MergeFields")]
        [XmlArrayItem("Item")]
        public List<MergeField> MergeFields { get; set; }
    }


}
