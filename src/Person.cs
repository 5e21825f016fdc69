/*
 * Defines the XML-mapped model of a person record and its documents, following the same pattern as
 * Company. Person.Parse deserializes an XML string with root Person into Personal data, accounts,
 * contacts, documents, education, experience and skill sets. Members marked XmlIgnore, such as
 * Employee, Xml and the file payloads of PdfDoc and IdDoc, are never read from XML and must be
 * filled by other code. EducationSetDto is a plain carrier with no XML mapping.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Objects
{
    [XmlRoot("Person")]
    public class Person : IDataObject
    {
        [XmlAttribute("id")]
        public int id { get; set; }

        [XmlAttribute("name")]
        public string name { get; set; }

        [XmlElement("Personal")]
        public Personal Personal { get; set; }
        [XmlElement("Curriculum")]
        public PdfDoc? Curriculum { get; set; }

        [XmlArray("Accounts")]
        [XmlArrayItem("Account")]
        public List<Account> Accounts { get; set; }

        [XmlArray("Contacts")]
        [XmlArrayItem("Contact")]
        public List<Contact> Contacts { get; set; }
        [XmlArray("Documents")]
        [XmlArrayItem("Item")]
        public List<IdDoc> Documents { get; set; }

        [XmlArray("Education")]
        [XmlArrayItem("Item")]
        public List<Education> Education { get; set; }

        [XmlArray("Experience")]
        [XmlArrayItem("Job")]
        public List<Experience> Experience { get; set; }

        [XmlArray("Skills")]
        [XmlArrayItem("SkillSet")]
        public List<SkillSet> SkillSets { get; set; }

        [XmlElement("HTMLtext")]
        public XmlCData HTMLtext { get; set; }

        /// <summary>
        /// Employee is not read from XML, so after Parse it is null until set elsewhere.
        /// </summary>
        [XmlIgnore]
        public Employee? Employee { get; set; }
        [XmlIgnore]
        public string Xml { get; set; } = string.Empty;
        [XmlIgnore]
        public int field { get; set; }
        [XmlIgnore]
        public string guid { get; set; }

        /// <summary>
        /// Builds a new XmlSerializer on each call. Malformed XML, or a root element not named
        /// Person, makes Deserialize throw InvalidOperationException.
        /// </summary>
        public static Person Parse(string xml)
        {
            var _serializer = new XmlSerializer(typeof(Person));
            using (var _reader = new StringReader(xml))
            {
                return (Person)_serializer.Deserialize(_reader);
            }
        }

    }
    public class Personal
    {
        /// <summary>
        /// With no DataType set, this attribute uses the full dateTime form, unlike the issued and
        /// expiry dates of IdDoc.
        /// </summary>
        [XmlAttribute("date")]
        public DateTime date { get; set; }
        [XmlAttribute("gender")]
        public string? gender { get; set; }
        [XmlAttribute("religion")]
        public string? religion { get; set; }
        [XmlAttribute("nationality")]
        public string? nationality { get; set; }

        [XmlAttribute("guid")]
        public string guid { get; set; }

        /// <summary>
        /// Ignored by serialization, so it stays 0 after parsing until computed and assigned.
        /// </summary>
        [XmlIgnore]
        public int age { get; set; }
    }

    public class PdfDoc : IDataObject
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("name")]
        public string name { get; set; }
        /// <summary>
        /// Bound to the attribute spelled srtingid, so XML must use that exact name for the value
        /// to be read.
        /// </summary>
        [XmlAttribute("srtingid")]
        public string? stringid { get; set; }
        [XmlAttribute("guid")]
        public string guid { get; set; }

        /// <summary>
        /// The document content is kept out of XML and starts empty.
        /// </summary>
        [XmlIgnore]
        public string data { get; set; } = string.Empty;

        [XmlIgnore]
        public int field { get; set; }
    }

    public class IdDoc : IDataObject
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("stringid")]
        public string stringid { get; set; }
        [XmlAttribute("name")]
        public string name { get; set; }
        /// <summary>
        /// DataType date reads and writes yyyy-MM-dd only. If the attribute is absent, issued and
        /// expiry stay DateTime.MinValue.
        /// </summary>
        [XmlAttribute("issued", DataType = "date")]
        public DateTime issued { get; set; }
        [XmlAttribute("expiry", DataType = "date")]
        public DateTime expiry { get; set; }
        [XmlAttribute("issuer")]
        public string issuer { get; set; }

        [XmlAttribute("guid")]
        public string? guid { get; set; }

        [XmlIgnore]
        public string data { get; set; } = string.Empty;

        /// <summary>
        /// These members and Picture are excluded from serialization and are set only by code.
        /// </summary>
        [XmlIgnore]
        public string? xroot { get; set; }

        [XmlIgnore]
        public string? xnode { get; set; }

        [XmlIgnore]
        public string xid { get; set; }

        [XmlIgnore]
        public int field { get; set; }

        [XmlIgnore]
        public Picture Picture { get; set; }

    }

    public class EducationSetDto
    {
        public int Personid { get; set; }
        public DateTime Date { get; set; }
        public int Level { get; set; }
        public string Qualification { get; set; }
        public string? Institute { get; set; }
        public string? Result { get; set; }
        public string? Reference { get; set; }
        public string? Remark { get; set; }
        public User user { get; set; }

    }
}
