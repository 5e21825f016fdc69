/*
 * Maps a project to a Project XML root for XmlSerializer. The account, supplier and customer
 * appear only as integer id attributes, while their Account and Company objects are skipped, and
 * the date attribute carries the calendar date alone. Drawings goes out inside a Drawings wrapper,
 * with one Drawing element per PDrawing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects
{
    [XmlRoot("Project")]
    public class Project
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("date", DataType = "date")] public DateTime date { get; set; }

        [XmlAttribute("account")] public int accountid { get; set; }
        [XmlIgnore] public Account Account { get; set; }

        [XmlAttribute("supplier")] public int supplierid { get; set; }
        [XmlIgnore] public Company Supplier { get; set; }

        [XmlAttribute("customer")] public int customerid { get; set; }
        [XmlIgnore] public Company Customer { get; set; }
        
        [XmlArray("Drawings"), XmlArrayItem("Drawing")]
        public List<PDrawing> Drawings { get; set; }
        /// <summary>
        /// With no XML attribute, xml is written as a child element named xml.
        /// </summary>
        public string xml { get; set; }
    }

    /// <summary>
    /// A drawing file of a project, referenced by id, name and guid.
    /// </summary>
    public class PDrawing
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("guid")] public string guid { get; set; }
    }
}
