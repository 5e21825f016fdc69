/*
 * Employee is both the employee record and an XML shape. Parse turns an Employee XML string into
 * an instance whose attributes, Contracts with their Jobs, and Leaves come from the XML, while
 * XmlIgnore members stay null for other code to fill. Contract and Job repeat this pattern of
 * integer keys beside ignored object references. The three Dto classes bundle ids or entities with
 * a User.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Objects
{
    [XmlRoot("Employee")]
    public class Employee
    {
        /// <summary>
        /// It has no XML attribute, so XmlSerializer treats it as a child element named Xml; it
        /// defaults to empty rather than null.
        /// </summary>
        public string Xml { get; set; } = string.Empty;
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("account")] public int accountid { get; set; }
        [XmlIgnore] public Account Account { get; set; }
        [XmlAttribute("company")] public int companyid { get; set; }
        [XmlIgnore] public Company Company { get; set; }
        [XmlAttribute("person")] public int personid { get; set; }
        [XmlIgnore] public Person Person { get; set; }
        /// <summary>
        /// Read from and written to a Contracts wrapper element that holds one Contract element per
        /// item.
        /// </summary>
        [XmlArray("Contracts")][XmlArrayItem("Contract")] public List<Contract> Contracts { get; set; }
        [XmlArray("Leaves")][XmlArrayItem("Leave")] public List<Absence> Leaves { get; set; }
        [XmlIgnore] public List<Dossier> Dossier { get; set; }
        [XmlIgnore] public List<FlatLeaves> FlatLeaves { get; set; }
        [XmlIgnore] public List<Loan> Loan { get; set; }
        [XmlIgnore] public List<aPaySlip> PaySlip { get; set; }
        [XmlIgnore] public List<Membership> Membership { get; set; }
        [XmlIgnore] public List<Arrears> Overtime { get; set; }
        [XmlIgnore] public List<LumpSum> lumpsum { get; set; }
        [XmlIgnore] public Terminal Terminal { get; set; }
        [XmlIgnore] public string AttendanceMachineId {  get; set; }   
        [XmlIgnore] public Contract Contract { get; set; }
        /// <summary>
        /// These three carry no XML attributes, so XmlSerializer writes them as child elements of
        /// Employee.
        /// </summary>
        public bool isactive { get; set; }
        public BankAccount BankAccount { get; set; }
        public int field { get; set; }

        /// <summary>
        /// Builds a new XmlSerializer on each call and reads the whole string. The text must have
        /// an Employee root, or Deserialize throws InvalidOperationException, as it also does for
        /// malformed XML. A null string makes StringReader throw ArgumentNullException.
        /// </summary>
        public static Employee Parse(string xml)
        {
            var serializer = new XmlSerializer(typeof(Employee));
            using var reader = new StringReader(xml);
            // This call does not set members marked XmlIgnore, so Account, Company, Person,
            // Contract and the other related lists come back null.
            return (Employee)serializer.Deserialize(reader);
        }

    }
    /// <summary>
    /// Shape of each Contract element inside Employee.Contracts. Its dates use xs:date, so only the
    /// calendar day is kept. Employee is ignored, so writing an Employee does not recurse back into
    /// it through its contracts.
    /// </summary>
    public class Contract
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("stringid")] public string stringid { get; set; }
        [XmlAttribute("grade")] public int grade { get; set; }
        [XmlAttribute("scale")] public int scale { get; set; }
        [XmlAttribute("title")] public string title { get; set; }
        [XmlAttribute("salary")] public decimal salary { get; set; }
        [XmlAttribute("datestart", DataType = "date")] public DateTime datestart { get; set; }
        [XmlAttribute("dateend", DataType = "date")] public DateTime dateend { get; set; }
        [XmlAttribute("workschedule")] public string workschedule { get; set; }
        [XmlAttribute("punchid")] public string punchId { get; set; }
        [XmlArray("Jobs")][XmlArrayItem("Job")] public List<Job> Jobs { get; set; }
        [XmlIgnore] public Parent Branch { get; set; }
        [XmlIgnore] public Parent Department { get; set; }
        [XmlIgnore] public Parent Country { get; set; }
        [XmlIgnore] public Employee Employee { get; set; }
        [XmlIgnore] public List<Project> Projects { get; set; }
        [XmlIgnore] public List<Allowance> Allowances { get; set; }
        [XmlIgnore] public Account Account { get; set; }
    }
    /// <summary>
    /// Shape of each Job element inside Contract.Jobs. Only name, stringid and account are
    /// attributes; id, Xml and the four text properties have no attribute and so become child
    /// elements.
    /// </summary>
    public class Job
    {
        public string Xml { get; set; } = string.Empty;
        public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("stringid")] public string stringid { get; set; }
        [XmlAttribute("account")] public int accountid { get; set; }
        [XmlIgnore] public Account Account { get; set; }
        public string department { get; set; }
        public string description { get; set; }
        public string supervisor { get; set; }
        public string text { get; set; }
    }
    public class EmployeeDto
    {
        public int Companyid { get; set; }
        public int Employeeid { get; set; }
        public ContractDto Contract { get; set; }
        public PersonDto Person { get; set; }
        public GeneralDto Dossier { get; set; }
        public LoanDto Loan { get; set; }
        public ItemDto Membership { get; set; }
        public ArrearsDto Arrears { get; set; }
        public LumpSumDto lumpsum { get; set; }
        public int Info { get; set; }
        public User User { get; set; }
        public int Redis { get; set; }
    }
    public class EmployeeSetDto
    {
        public Person Person { get; set; }
        public Account Account { get; set; }
        public CorrespondenceSetDto Correspondence { get; set; }
        public ContractSetDto Contract { get; set; }
        public User user { get; set; }
    }
    public class JobDto
    {
        public int Id { get; set; }
        public string name { get; set; }
        public int Accountid { get; set; }
        public int Redis { get; set; }
        public User user { get; set; }
    }
}
