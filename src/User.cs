/*
 * User maps to a User XML element. Ids are attributes, Role is a nested element, and the related
 * objects and period data are XmlIgnore and stay null after parsing, while the untagged properties
 * become child elements. Roles lists Role elements directly, each Role has a Sidebar whose Nodes
 * wrapper holds Node items, and the two Dto classes carry get and set requests.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects
{
    [XmlRoot("User")]
    public class User
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("stringid")] public string stringid { get; set; }
        [XmlAttribute("company")] public int companyid { get; set; }
        [XmlIgnore] public Company Company { get; set; }
        [XmlAttribute("person")] public int personid { get; set; }
        [XmlIgnore] public Person Person { get; set; }
        [XmlAttribute("employee")] public int employeeid { get; set; }
        [XmlIgnore] public Employee Employee { get; set; }
        /// <summary>
        /// Both the roleid attribute and the full Role element are serialized, and nothing here
        /// keeps them in step.
        /// </summary>
        [XmlAttribute("role")] public int roleid { get; set; }
        [XmlElement] public Role Role { get; set; }
        public string License { get; set; }
        public string Guid { get; set; }
        public string email { get; set; }
        [XmlIgnore] public AccountsNode Accounts { get; set; }
        [XmlIgnore] public Settings Settings { get; set; }
        [XmlIgnore] public Period Period { get; set; } 
        [XmlIgnore] public Period CPeriod { get; set; } 
        [XmlIgnore] public Periods Periods { get; set; }
        public int Language { get; set; }
        public string msg { get; set; }
        public string xml { get; set; }
        /// <summary>
        /// Starts true rather than null, so an unset flag reads as true.
        /// </summary>
        public bool? PeriodFilter { get; set; } = true;
    }
    [XmlRoot("Roles")]
    public class Roles
    {
        [XmlAttribute("stringid")] public string stringid { get; set; }
        /// <summary>
        /// XmlElement without a wrapper puts each Role directly under the Roles root.
        /// </summary>
        [XmlElement("Role")] public List<Role> RoleList { get; set; }
    }
    public class Role
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("stringid")] public string stringid { get; set; }
        [XmlElement("Sidebar")] public Sidebar Sidebar { get; set; }
    }
    public class Sidebar
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("stringid")] public string stringid { get; set; }
        /// <summary>
        /// Unlike Roles, nodes sit inside a Nodes wrapper element, one Node per item.
        /// </summary>
        [XmlArray("Nodes")][XmlArrayItem("Node")] public List<SidebarNode> nodes {  get; set; }
    }
    public class SidebarNode
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("stringid")] public string stringid { get; set; }
        /// <summary>
        /// Parsed as xs:boolean, which accepts true, false, 1 or 0; a missing attribute leaves
        /// false.
        /// </summary>
        [XmlAttribute("disabled")] public bool disabled { get; set; }
    }

    public class UserGetDto
    {
        public int Id { get; set; }
        public int? Role { get; set; }
        public User user { get; set; }
        public int Redis { get; set; }
        public string ObjectTypename { get; set; }
    }
    public class UserSetDto
    {
        public Company Company { get; set; }
        public PersonSetDto Person { get; set; }
        public Login Login { get; set; }
        public string guid { get; set; }
        public string link { get; set; }
        public string token { get; set; }
        public User User { get; set; }
    }
}
