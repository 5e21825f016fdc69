/*
 * Shapes for personnel data and pay allowances. PersonDto, PersonSetDto and ProfileDto carry
 * profile requests and payloads. Allowance is a single entry with a value, a base, an amount and a
 * tax flag, and Allowances groups these into a named Scale list. Welfare ties one Allowance to an
 * employee and a contract.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects
{
    public class PersonDto
    {
        public int Employeeid { get; set; }
        public int Personid { get; set; }
        public int PersonInfo { get; set; }
        public User user { get; set; }
        /// <summary>
        /// Values are typed object, so if System.Text.Json fills this dictionary they arrive as
        /// JsonElement and need converting before use.
        /// </summary>
        public Dictionary<int, object> Persmission { get; set; }
        public int Redis { get; set; }
    }
    public class PersonSetDto : Identity
    {
        public DateTime? Date { get; set; }
        public List<IdDoc> Documents { get; set; }
        public string email { get; set; }
        public string guid { get; set; }
        public string image { get; set; }
        public User user { get; set; }
    }
    public class ProfileDto
    {
        public int id { get; set; }
        public string name { get; set; }
        public string image { get; set; }
        public string type { get; set; }
        public Personal Personal { get; set; }
        public IdDoc Picture { get; set; }
        public IdDoc Curriculum { get; set; }
        public Education Education { get; set; }
        public Experience Experience { get; set; }
        public IdDoc Document { get; set; }
        public Contact Contact { get; set; }
        public Skills Skill { get; set; }
        /// <summary>
        /// Nullable flags, so null, meaning not sent, stays distinct from false.
        /// </summary>
        public bool? Delete { get; set; }
        public bool? isEditing { get; set; }
        public User User { get; set; }
    }
    public class Allowance : Identity
    {
        /// <summary>
        /// Defaults are explicit: zero value, zero amount and not taxable, while Base starts at 0
        /// implicitly.
        /// </summary>
        public decimal Value { get; set; } = 0;
        public int Base { get; set; }
        public decimal Amount { get; set; } = 0;
        public bool Taxable { get; set; } = false;
    }
    public class AllowanceDto
    {
        public string name { get; set; }
        /// <summary>
        /// Scale is a string here, while Allowances.Scale is a list of Allowance entries.
        /// </summary>
        public string Scale { get; set; }
        public decimal Value { get; set; }
        public int Base { get; set; }
        public decimal Amount { get; set; }
        public bool Taxable { get; set; }
        public User user { get; set; } = null;
    }
    public class Allowances
    {
        public int id { get; set; }
        public string name { get; set; }
        public List<Allowance> Scale { get; set; }
    }
    public class Welfare : Identity
    {
        public int Employeeid { get; set; }
        public int Contractid { get; set; }
        /// <summary>
        /// Holds one Allowance, not a list, despite the plural name.
        /// </summary>
        public Allowance Allowances { get; set; }
    }
    public class WelfareDto
    {
        public int Contractid { get; set; }
        public string name { get; set; }
        public string Scale { get; set; }
        public AllowanceDto Allowances { get; set; }
        public User user { get; set; }
    }
    public class AllowanceSetDto
    {
        public Contract Contract { get; set; }
        /// <summary>
        /// Welfare and Scale are integer keys, not the Welfare object or an Allowances list.
        /// </summary>
        public int Welfare { get; set; }
        public int Scale { get; set; }
        public User user { get; set; }
    }
}
