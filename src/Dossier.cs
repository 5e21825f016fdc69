/*
 * Dossier maps to a Dossier XML element whose attributes carry only integer keys, two dates and a
 * note. XmlSerializer skips the Employee, Account and Correspondence objects beside those keys, so
 * they stay null after parsing. The two Dto classes are its query and payload forms.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects
{
    [XmlRoot("Dossier")]
    public class Dossier
    {
        public string Xml { get; set; } = string.Empty;
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("employee")] public int employeeid { get; set; }
        [XmlIgnore] public Employee Employee { get; set; }
        [XmlAttribute("account")] public int accountid { get; set; }
        [XmlIgnore] public Account Account { get; set; }
        /// <summary>
        /// DataType date reads and writes an xs:date, so any time of day is dropped on a round
        /// trip.
        /// </summary>
        [XmlAttribute("date", DataType = "date")] public DateTime date { get; set; }
        [XmlAttribute("enddate", DataType = "date")] public DateTime enddate { get; set; }
        [XmlAttribute("reference")] public int referenceid { get; set; }
        [XmlIgnore] public Correspondence Reference { get; set; }
        [XmlAttribute("note")] public string note { get; set; }
    }
    public class DossierDto
    {
        public int Employeeid { get; set; }
        public int Accountid { get; set; }
        public List<int> Accounts { get; set; }
        public Period Period { get; set; }
        public int? DocumentInfo { get; set; }
        public int Redis { get; set; }
        public User user { get; set; }
    }
    public class DossierSetDto
    {
        public Employee Employee { get; set; }
        public Correspondence doc { get; set; }
        public Account Account { get; set; }
        public User user { get; set; }
    }
}
