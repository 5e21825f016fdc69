/*
 * XML shapes for a resume. Education, Experience and Skills map their fields to attributes, and
 * dates use xs:date, so only the calendar day is kept. Lists marked XmlElement are written as
 * repeated child elements with no wrapper element around them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects
{
    public class Education
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("date", DataType = "date")] public DateTime date { get; set; }
        [XmlAttribute("city")] public string city { get; set; }
        [XmlAttribute("level")] public string level { get; set; }
        [XmlAttribute("qualification")] public string qualification { get; set; }
        [XmlAttribute("institute")] public string institute { get; set; }
        [XmlAttribute("result")] public string result { get; set; }
        [XmlAttribute("reference")] public string reference { get; set; }
        [XmlAttribute("remark")] public string remark { get; set; }
    }
    public class Experience
    {
        [XmlAttribute("company")] public string company { get; set; }
        [XmlAttribute("city")] public string city { get; set; }
        [XmlAttribute("title")] public string title { get; set; }
        [XmlAttribute("from", DataType = "date")] public DateTime from { get; set; }
        [XmlAttribute("to", DataType = "date")] public DateTime to { get; set; }
        /// <summary>
        /// Starts as an empty list, so an Experience built in code, or read from XML with no
        /// Occupation elements, still has a list to add to.
        /// </summary>
        [XmlElement("Occupation")] public List<Occupation> Occupations { get; set; } = new List<Occupation>();
    }
    public class Occupation
    {
        [XmlAttribute("company")] public string company { get; set; }
        [XmlAttribute("city")] public string city { get; set; }
        [XmlAttribute("title")] public string title { get; set; }
        [XmlAttribute("from", DataType = "date")] public DateTime from { get; set; }
        [XmlAttribute("to", DataType = "date")] public DateTime to { get; set; }
        [XmlElement("Responsibilities")] public Responsibilities Responsibilities { get; set; }
    }
    /// <summary>
    /// Each responsibility is a separate Item element holding plain text.
    /// </summary>
    public class Responsibilities { [XmlElement("Item")] public List<string> Items { get; set; } }
    /// <summary>
    /// Not initialised, unlike Experience.Occupations, so SkillSets is null on a new Skills object.
    /// </summary>
    public class Skills { [XmlElement("SkillSet")] public List<SkillSet> SkillSets { get; set; } }
    public class SkillSet
    {
        /// <summary>
        /// stringid defaults to an empty string and Skills to an empty list, so neither is null on
        /// a SkillSet built in code.
        /// </summary>
        [XmlAttribute("stringid")] public string stringid { get; set; } = "";
        [XmlElement("Skill")] public List<Skill> Skills { get; set; } = new List<Skill>();
    }
    public class Skill
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("level")] public string level { get; set; }
    }
}
