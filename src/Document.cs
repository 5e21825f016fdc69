/*
 * Describes one document for XML use. Its scalar fields travel as attributes, and the object links
 * and lists are skipped. FromXml builds the same fields from an XElement without using
 * XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;
namespace Objects
{
    public class Document
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("name")]
        public string name { get; set; }
        [XmlAttribute("account")]
        public int accountid { get; set; }
        /// <summary>
        /// Only the number is written as XML. The Account object is filled neither by XmlSerializer
        /// nor by FromXml, so it stays null after reading.
        /// </summary>
        [XmlIgnore]
        public Account Account { get; set; }
        [XmlAttribute("company")]
        public int companyid { get; set; }
        [XmlIgnore]
        public Company Company { get; set; }
        [XmlAttribute("stakeholder")]
        public int stakeholderid { get; set; }
        /// <summary>
        /// This member is private and has no type beyond object, so no outside code sets it.
        /// </summary>
        [XmlIgnore]
        object Stakeholder { get; set; }
        /// <summary>
        /// DataType "date" writes only the calendar day as xs:date, so any time of day is lost when
        /// the object is written.
        /// </summary>
        [XmlAttribute("datestart", DataType = "date")]
        public DateTime date { get; set; }
        [XmlAttribute("subject")]
        public string subject { get; set; }
        [XmlAttribute("protocol")]
        public string protocol { get; set; }
        [XmlAttribute("reference")]
        public string reference { get; set; }
        /// <summary>
        /// When the text attribute is absent, text stays null both here and in FromXml.
        /// </summary>
        [XmlAttribute("text")]
        public string? text { get; set; }
        /// <summary>
        /// The list is skipped by the serializer and not read by FromXml, so it is null after
        /// reading unless it is set later.
        /// </summary>
        [XmlIgnore]
        public List<SaveDto> guid { get; set; }
        [XmlIgnore]
        object details { get; set; }
        [XmlAttribute("type")]
        public string Type { get; set; }

        /// <summary>
        /// Builds one Document from the attributes of one Document element; numbers and the date
        /// are read in invariant form, and a missing attribute leaves its member at the default.
        /// guid is not read.
        /// </summary>
        public static Document FromXml(XElement element) => new Document
        {
            id = (int?)element.Attribute("id") ?? 0,
            name = (string)element.Attribute("name"),
            accountid = (int?)element.Attribute("account") ?? 0,
            companyid = (int?)element.Attribute("company") ?? 0,
            stakeholderid = (int?)element.Attribute("stakeholder") ?? 0,
            date = (DateTime?)element.Attribute("datestart") ?? default,
            subject = (string)element.Attribute("subject"),
            protocol = (string)element.Attribute("protocol"),
            reference = (string)element.Attribute("reference"),
            text = (string)element.Attribute("text"),
            Type = (string)element.Attribute("type"),
        };
    }
}
