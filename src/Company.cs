/*
 * Defines the XML-mapped model of a company record and of a nested settings tree, along with a few
 * plain transfer objects. Company.Parse turns an XML string whose root is Company into the object
 * graph, filling Registration, Visuals, Documents and Contacts from their elements and attributes.
 * Members marked XmlIgnore are never read and keep their defaults. The settings tree runs
 * Settings, ConfigSetting, ConfigGroup, ConfigSet and ConfigItem, and Employment reuses ConfigItem
 * and ConfigGroup. ConfigSet.date stays unset after deserialization until ResolveDate is called
 * with a reference date.
 */
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Objects
{
    /// <summary>
    /// Public properties with no Xml attribute, such as Acronym, Rates and Configuration, are
    /// serialized by XmlSerializer as child elements named after the property.
    /// </summary>
    [XmlRoot("Company")]
    public class Company : IDataObject
    {
        [XmlAttribute("id")]
        public int id { get; set; }

        [XmlAttribute("name")]
        public string name { get; set; }

        public string? Acronym { get; set; }
        public string? AccessCode { get; set; }

        /// <summary>
        /// Tin is neither read from nor written to XML, so after Parse it stays null until code
        /// sets it.
        /// </summary>
        [XmlIgnore]
        public string? Tin { get; set; }
        public List<Identity>? Section { get; set; }
        public List<Related>? Related { get; set; }

        public string? Address { get; set; }

        [XmlElement("Registration")]
        public Registration Registration { get; set; }

        [XmlArray("Visuals")]
        [XmlArrayItem("Item")]
        public List< Logo> Visuals { get; set; }

        [XmlArray("Documents")]
        [XmlArrayItem("Item")]
        public List<IdDoc> Documents { get; set; }

        [XmlArray("Contacts")]
        [XmlArrayItem("Contact")]
        public List<Contact> Contacts { get; set; }

        public string? Rates { get; set; }
        public string? Policy { get; set; }
        public string? Configuration { get; set; }

        /// <summary>
        /// Xml, field and guid are excluded from serialization, so Parse leaves Xml empty, field at
        /// 0 and guid null.
        /// </summary>
        [XmlIgnore]
        public string Xml { get; set; } = string.Empty;

        [XmlIgnore]
        public int field { get; set; }
        [XmlIgnore]
        public string guid { get; set; }

        /// <summary>
        /// Builds a new XmlSerializer on each call. The root element must be named Company.
        /// Malformed or mismatched XML makes Deserialize throw InvalidOperationException rather
        /// than return null.
        /// </summary>
        public static Company Parse(string xml)
        {

            var _serializer = new XmlSerializer(typeof(Company));
            using (var _reader = new StringReader(xml))
            {
                return (Company)_serializer.Deserialize(_reader);
            }
        }
    }

    /// <summary>
    /// The id and country attributes are read as integers, so a non-numeric value fails the whole
    /// parse. Country is not filled from XML; only countryid is.
    /// </summary>
    public class Registration
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("country")]
        public int countryid { get; set; }
        [XmlIgnore]
        public Country Country { get; set; }

        [XmlAttribute("legal")]
        public string legal { get; set; }

        /// <summary>
        /// DataType date reads and writes the attribute as yyyy-MM-dd with no time part. If the
        /// attribute is absent, Commencement stays DateTime.MinValue.
        /// </summary>
        [XmlAttribute("date", DataType = "date")]
        public DateTime Commencement { get; set; }

        public int xfield { get; set; }
        public string xml { get; set; }
    }


    public class Logo
    {
        [XmlAttribute("id")]
        public int id { get; set; }

        [XmlAttribute("guid")]
        public string guid { get; set; }

        [XmlAttribute("stringid")]
        public string stringid { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }

    public class Related
    {
        public int id { get; set; }
        public string name { get; set; }
        public DateTime? Date { get; set; }
        public string Collection { get; set; }
        public string Account { get; set; }
        public string Amount { get; set; }
    }

    public class CompanyGetDto
    {
        public int id { get; set; }
        public string? Acronym { get; set; }
        public string? AccessCode { get; set; }
        public int CompanyInfo { get; set; }
        public string? Tin { get; set; }
        public int Redis { get; set; }
        public User User { get; set; }
    }

    public class Holding : Objects.Company
    {
        public List<Identity>? Company { get; set; }
    }


    /// <summary>
    /// Setting elements sit directly under the Settings root with no wrapper. Items starts as an
    /// empty list, so an empty Settings element gives an empty list rather than null.
    /// </summary>
    [XmlRoot("Settings")]
    public class Settings
    {
        [XmlElement("Setting")]
        public List<ConfigSetting> Items { get; set; } = new();
    }

    public class ConfigSetting
    {
        [XmlAttribute("stringid")]
        public string stringid { get; set; }

        [XmlAttribute("name")]
        public string name { get; set; }

        [XmlElement("Group")]
        public List<ConfigGroup> Groups { get; set; } = new List<ConfigGroup>();

    }

    public class ConfigGroup
    {
        [XmlAttribute("name")]
        public string name { get; set; }

        [XmlAttribute("date", DataType = "date")]
        public DateTime date { get; set; }

        [XmlElement("Set")]
        public List<ConfigSet> Sets { get; set; } = new List<ConfigSet>();

    }

    public class ConfigSet
    {
        [XmlAttribute("name")]
        public string? name { get; set; }

        /// <summary>
        /// The date attribute is kept as raw text because it may hold the word FirstDate or a date
        /// in one of several formats.
        /// </summary>
        [XmlAttribute("date")]
        public string? datestring { get; set; }

        /// <summary>
        /// Ignored by serialization and set only by ResolveDate.
        /// </summary>
        [XmlIgnore]
        public DateTime? date { get; set; }

        /// <summary>
        /// Call this after deserialization, passing the reference date that stands in for
        /// FirstDate. A case-insensitive match of FirstDate copies _date unchanged, time part
        /// included. Otherwise the text must match one of three formats exactly under the invariant
        /// culture. For example, 07 Mar 2024 matches dd MMM yyyy and 2024-03-07 matches yyyy-MM-dd,
        /// and both give 7 March 2024 at midnight. A null or unmatched string leaves date as it
        /// was, and the failure is not reported.
        /// </summary>
        public void ResolveDate(DateTime _date)
        {
            if (string.Equals(datestring, "FirstDate", StringComparison.OrdinalIgnoreCase))
            {
                this.date = _date;
            }
            else
            {
                string[] formats = new[] { "dd MMM yyyy", "dd MMMM yyyy", "yyyy-MM-dd" };
                if (DateTime.TryParseExact(datestring, formats,
                                            System.Globalization.CultureInfo.InvariantCulture,
                                            System.Globalization.DateTimeStyles.None,
                                            out var result))
                {
                    this.date = result.Date;
                }
            }
        }

        [XmlAttribute("method")]
        public string method { get; set; }

        [XmlAttribute("payee")]
        public string payee { get; set; }

        [XmlAttribute("on")]
        public string? on { get; set; }

        [XmlElement("Item")]
        public List<ConfigItem> Items { get; set; } = new();
    }

    /// <summary>
    /// One flat bag of attributes shared by settings items, contributions, work schedules and
    /// attendance rules. Absent string attributes stay null, while the int attributes id, max and
    /// age stay 0, and a non-numeric value in any of those three fails deserialization.
    /// </summary>
    public class ConfigItem
    {
        [XmlAttribute("name")]
        public string name { get; set; }

        [XmlAttribute("value")]
        public string? value { get; set; }

        [XmlAttribute("id")]
        public int id { get; set; }

        [XmlAttribute("stringid")]
        public string? stringid { get; set; }

        [XmlAttribute("method")]
        public string? method { get; set; }

        [XmlAttribute("max")]
        public int max { get; set; }

        [XmlAttribute("from")]
        public string? from { get; set; }

        [XmlAttribute("to")]
        public string? to { get; set; }

        [XmlAttribute("on")]
        public string? on { get; set; }

        [XmlAttribute("cycle")]
        public string? cycle { get; set; }

        [XmlAttribute("duration")]
        public string? duration { get; set; }

        [XmlAttribute("type")]
        public string? type { get; set; }

        [XmlAttribute("suspended")]
        public string? suspended { get; set; }

        [XmlAttribute("increment")]
        public string? increment { get; set; }

        [XmlAttribute("every")]
        public string? every { get; set; }

        [XmlAttribute("qualify")]
        public string? qualify { get; set; }

        [XmlAttribute("expiry")]
        public string? expiry { get; set; }

        [XmlAttribute("certificate")]
        public string? certificate { get; set; }

        [XmlAttribute("notify")]
        public string? notify { get; set; }

        [XmlAttribute("extend")]
        public string? extend { get; set; }

        [XmlAttribute("leave")]
        public string? leave { get; set; }

        [XmlAttribute("age")]
        public int age { get; set; }

        [XmlAttribute("exceeding")]
        public string? exceeding { get; set; }
    }

    /// <summary>
    /// Value is nullable, so a missing value can be told apart from zero.
    /// </summary>
    public class Rate : Identity
    {
        public string? CalculateOn { get; set; }
        public decimal? Value { get; set; }
    }

    public class Biometric
    {
        [XmlAttribute("name")]
        public string name { get; set; }

        [XmlAttribute("address")]
        public string address { get; set; }

        [XmlAttribute("device")]
        public string device { get; set; }

        [XmlAttribute("port")]
        public string port { get; set; }

    }

    public class Employment
    {
        public Deductions Deductions { get; set; }

        /// <summary>
        /// Wrapped in a WorkShedules element that holds one WorkShedule element per ConfigItem.
        /// </summary>
        [XmlArray("WorkShedules")]
        [XmlArrayItem("WorkShedule")]
        public List<ConfigItem> WorkShedules { get; set; }

        public Attendances Attendances { get; set; }
    }

    /// <summary>
    /// Contribution elements appear directly under Deductions with no wrapper. Repayments reuses
    /// ConfigGroup, so its sets also need ResolveDate before their dates are set.
    /// </summary>
    public class Deductions
    {
        [XmlElement("Contribution")]
        public List<ConfigItem>? Contributions { get; set; }
        public Repayments? Repayments { get; set; }
    }

    public class Repayments
    {
        [XmlElement("Group")]
        public List<ConfigGroup>? Groups { get; set; }
    }

    [XmlRoot("WorkShedules")]
    public class WorkShedules
    {
        [XmlElement("WorkShedule")]
        public List<ConfigItem> Items { get; set; }
    }

    public class Attendances
    {
        [XmlElement("Attendance")]
        public List<AttendanceSet> Items { get; set; }
    }

    /// <summary>
    /// Unlike ConfigGroup.date, this date stays a raw string, so no format is enforced while
    /// parsing. Each Rule element becomes a ConfigItem.
    /// </summary>
    public class AttendanceSet
    {
        [XmlAttribute("date")]
        public string date { get; set; }

        [XmlElement("Rule")]
        public List<ConfigItem> Rules { get; set; }
    }

    public class SettingsImportDto
    {
        public string? Filename { get; set; }
        public User user { get; set; }
    }

    public class XmlGetDto
    {
        public int Companyid { get; set; }
        public int objectid { get; set; }
        public int field { get; set; }
        public string? setting { get; set; }
        public string? stringid { get; set; }
        public string? type { get; set; }
        public string? name { get; set; }
        public string? set { get; set; }
        public Period period { get; set; }
        public bool Flat { get; set; }
        public int Redis { get; set; }
        public User user { get; set; }
    }
}
