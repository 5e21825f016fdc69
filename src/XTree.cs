/*
 * Holds domain models for trees, imports, attachment processing and XML-mapped periods with
 * inclusive date-range checks. The core is a three-level attribute store: XTree owns XGroups, each
 * XGroup owns XItems, and each XItem keeps a string-keyed dictionary whose string inputs become
 * Guid, DateTime, decimal, int or bool where they parse. XTree and XGroup queries flatten the
 * hierarchy and use the same XItem accessors, so lookups, sums and equality tests depend on the
 * types chosen at set time. ToDto walks the hierarchy top down, creating each group DTO before its
 * items so each item DTO can point back to it.
 */
using System.Xml.Serialization;
using System.Text.Json;
using static System.Runtime.InteropServices.JavaScript.JSType;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System;
using System.Globalization;
using System.Dynamic;



namespace Objects
{
    public class Group 
    {
        public int id { get; set; }
        public string name { get; set; }
        public List<Group> Children { get; set; }
        public string StringId { get; set; }
        public int Order { get; set; }
        public bool isGroup { get; set; }
        public bool LoadChildren { get; set; }
    }
    public class Identity
    {
        public int id { get; set; }
        public Account Account { get; set; }
        public string stringid { get; set; }
        public string name { get; set; }
    }
    
    public class JsonTree
    {
        public int Object { get; set; }
        public int Field { get; set; }
        public string FieldValue { get; set; }
        public string Value { get; set; }

        public int RFieldId { get; set; }

        public string RFieldValue { get; set; }

        public int Idx { get; set; }
        public int Parentidx { get; set; }

        public List<JsonTree> Children { get; set; }
    }
    public class ImportXLS
    {
        public int MainTableId { get; set; }
        public int SubTableId { get; set; }
        public int FieldId { get; set; }  // Ny undertabell i en annan tabell
        public string MainTableOldIdColumn { get; set; }  // Föregående Nr eller Personal number
        public string SubTableOldIdColumn { get; set; }   // Fil Nr i referansnummer mappande
        public string FieldColumn { get; set; }          // Fil namn i referansnummer mappande        
        public string TypeColumn { get; set; }  
        public string DocumentType {get;set;}  
        public string AsOnDateColumn {get;set;}  
        public string AddrBranchColumn {get;set;}  
        public string AddrDeptColumn {get;set;}
        public string AddressSection {get;set;}
        public string AddressEmRefnameCol {get;set;}
        public string AddressKinshipCol {get;set;}
        public string AddressTitleCol {get;set;}
        public string AddressItem {get;set;}
        public int? AddrElement1Key {get;set;}
        public int? AddrElement2Key {get;set;}
        public int? AddrElement3Key {get;set;}                
        public object Data {get;set;}
    }
    public class ImportResult
    {
        public bool Success {get;set;}
        /// <summary>
        /// JsonDocument is IDisposable and rents pooled memory, so the holder of a result should
        /// dispose data once it is done reading it.
        /// </summary>
        public JsonDocument? data {get;set;}
    }
    public class KeyValue
    {
        public int id {get;set;}
        public string Value {get;set;} 

    }
    public class LumpSum : Identity
    {
        public int Employeeid { get; set; }
        public Decimal Value { get; set; }
        public int Base { get; set; }
        public Decimal Amount { get; set; }
        public DateTime Date { get; set; }
        public string Timesheet { get; set; }
        public bool Taxable { get; set; }
    }
    public class Objname
    {
        public string preprefix { get; set; }
        public int serial { get; set; }
        public string prefix { get; set; }
        public string suffix { get; set; }
        public string separator { get; set; }
        public int separatorpos { get; set; }
        public string nohead { get; set; }
        public int pos { get; set; }

    }
    /// <summary>
    /// XML layout: &lt;Periods&gt; contains &lt;Group stringid="..."&gt; elements, inside each of
    /// those every nested &lt;Group&gt; is a Period, and a Period's own sub-periods are
    /// &lt;Item&gt; elements, so the name Group is used at two levels for different types.
    /// </summary>
    [XmlRoot("Periods")]
    public class Periods
    {
        [XmlElement("Group")]
        public List<PeriodGroup> PeriodGroups { get; set; }
    }

    public class PeriodGroup
    {
        [XmlAttribute("stringid")]
        public string Stringid { get; set; }

        [XmlElement("Group")]
        public List<Period> Periods { get; set; } = new List<Period>();
    }

    public class Period
    {
        [XmlAttribute("id")]
        public int id { get; set; }

        [XmlAttribute("name")]
        public string name { get; set; }

        [XmlAttribute("datestart", DataType = "date")]
        public DateTime DateStart { get; set; }

        [XmlAttribute("dateend", DataType = "date")]
        public DateTime DateEnd { get; set; }

        /// <summary>
        /// XmlIgnore members are neither written nor read, so Account, serial, Payslips and xml
        /// stay at their defaults after deserialization until code fills them.
        /// </summary>
        [XmlIgnore]
        public Account Account { get; set; }

        [XmlIgnore]
        public int serial { get; set; }

        [XmlIgnore]
        public List<Payslip> Payslips { get; set; }

        [XmlIgnore]
        public string xml{get;set;}

        /// <summary>
        /// Inclusive at both ends: true when this period starts no earlier and ends no later than
        /// other. Example: days 5 to 20 inside days 1 to 31 gives true, an identical range gives
        /// true, and a range ending after day 31 gives false. Full DateTime values are compared, so
        /// a time of day affects the result.
        /// </summary>
        public bool IsWithin(Period other)
        {
            if (other == null) return false;

            return DateStart >= other.DateStart && DateEnd <= other.DateEnd;
        }

        /// <summary>
        /// A null p1 yields false through the ?? fallback, and a null p2 yields false inside the
        /// instance method.
        /// </summary>
        public static bool IsWithin(Period p1, Period p2)
        {
            return p1?.IsWithin(p2) ?? false;
        }


        /// <summary>
        /// Starts as an empty list, so a period with no &lt;Item&gt; children reads back with an
        /// empty list rather than null.
        /// </summary>
        [XmlElement("Item")]
        public List<Period> SubPeriods { get; set; } = new List<Period>();
    }

    public class PeriodData
    {
        public int id { get; set; }
        public Period Period {get;set;}
        public string xml { get; set; }
    }

    public class Picture : IDataObject
    {
        public int id {get;set;}
        public int field {get;set;}
        public string xroot {get;set;}
        public string xelement {get;set;}
        public string stringid {get;set;}
        public string guid {get;set;}

        public string xtype {get;set;}
        public string Value {get;set;}

        public string xml {get;set;}

        public int xfield {get;set;}

        public int relationfield {get;set;}

        public string image {get;set;} 

        public string backimage {get;set;} 

        public bool blank {get;set;} 
        public bool iseditmode {get;set;} 

    }
    
    public class Search 
    {
        public string name {get;set;}
        public int id {get;set;}
        public int field {get;set;}
    }

    public class Stringtxt
    {
        public int language{get;set;}
        public int code {get;set;}
    }

     public class TreeNode
    {
        public string Id {get;set;}
        public string ParentId { get; set; }
        public string name {get;set;}
        public bool Expanded {get;set;}
        public Model Model {get;set;}
        public List<Model> Assemblies {get;set;}
        /// <summary>
        /// Initialized empty, unlike Group.Children, so children can be added without a null check.
        /// </summary>
        public List<TreeNode> Children { get; set; } = new();
        public Part Part {get;set;}

    }

     public class FileItem
    {
        public int Id { get; set; }
        public string StreamId { get; set; }
        public string DirectoryPath { get; set; }
        public string Filename { get; set; }
        public string FileType { get; set; }
        public byte[]? FileData { get; set; }
        public string? Base64Data { get; set; }
        public bool IsFolder { get; set; }
        public List<FileItem> Children { get; set; } = new();
    }    

    /// <summary>
    /// Only FileBytes and FileName lack defaults; the three widths are pixel sizes descending 2480,
    /// 1200, 300.
    /// </summary>
    public class AttachmentRequest
    {
        public byte[] FileBytes { get; set; }
        public string FileName { get; set; }

        public bool EnableOcr { get; set; } = true;

        // 📏 Bildstorlekshantering & Kvalitet
        public int MaxWidth { get; set; } = 2480; // A4 @ 300 DPI (max kapacitet)
        public int PreviewWidth { get; set; } = 1200; // Lagom för MAUI/Desktop
        public int ThumbnailWidth { get; set; } = 300; // För listor
        public int JpegQuality { get; set; } = 85; // Högre kvalitet

        // 📄 PDF & OCR Specifikt
        public int Dpi { get; set; } = 300; // Tydlighet för text
        public string OcrLanguage { get; set; } = "eng"; // Eller "swe"

        // 🔄 Avancerad Auto-Rotation (OCR-baserad)
        public bool AutoRotate { get; set; } = true;
        public bool EnableDeskew { get; set; } = false; // Rätar raka kanter (behöver Magick.NET)
    }

    public class AttachmentResult
    {
        public List<ProcessedPage> Pages { get; set; } = new();
        public string? FullText { get; set; }
    }

    public class ProcessedPage
    {
        public int PageNumber { get; set; }
        public byte[] FullImage { get; set; }
        public byte[] PreviewImage { get; set; }
        public byte[] Thumbnail { get; set; }

        public string? OcrText { get; set; }
        public string? ContentHash { get; set; }

        public int Width { get; set; }
        public int Height { get; set; }
        public int Dpi { get; set; } = 300;

        public bool AutoRotated { get; set; }
        public string SourceFormat { get; set; }
    }

    public class ProcessedImageSet
    {
        public byte[] FullImage { get; set; }
        public byte[] PreviewImage { get; set; }
        public byte[] Thumbnail { get; set; }

        public int Width { get; set; }
        public int Height { get; set; }
    }

    /// <summary>
    /// Keys use the dictionary's default ordinal comparison, so names are case-sensitive; values
    /// are typed when set through SetAttribute or the constructor but kept as given when set
    /// dynamically.
    /// </summary>
    public class XItem  : DynamicObject  //DynamicObject gör att man kan använda item.namn
    {
        private readonly Dictionary<string, object> _attributes = new Dictionary<string, object>();

        public XItem()
        {
        }

        public XItem(IDictionary<string, string> attributes)
        {
            foreach (var attr in attributes)
            {
                SetAttribute(attr.Key, attr.Value);
            }
        }

        /// <summary>
        /// Typing tries, in order, Guid, exact yyyy-MM-dd date, invariant decimal, int and bool,
        /// else keeps the string. Because decimal comes before int, "42" is stored as decimal 42;
        /// the invariant culture reads a comma as a group separator, so "1,250" becomes 1250; a
        /// 32-digit numeric string parses as a Guid first.
        /// </summary>
        public void SetAttribute(string name, string value)
        {
            // Null or empty input stores a null under the key instead of removing it, so the name
            // still shows in GetAttributenames while HasAttribute returns false.
            _attributes[name] = string.IsNullOrEmpty(value) ? null : ConvertValue(value);
        }

        /// <summary>
        /// Returns the value directly when it already is a T, else converts with Convert.ChangeType
        /// in the current culture, unwrapping Nullable first. Missing keys, nulls and failed
        /// conversions give default. Example: "12.5" is stored as decimal, so
        /// GetAttribute&lt;int&gt; gives 12 (ties round to even) and GetAttribute&lt;string&gt; may
        /// give 12,5; a Guid is not IConvertible, so GetAttribute&lt;string&gt; on it gives null.
        /// </summary>
        public T? GetAttribute<T>(string name)
        {
            if (_attributes.TryGetValue(name, out var value))
            {
                // Direkt typmatchning
                if (value is T typedValue)
                    return typedValue;

                // Försök med konvertering
                try
                {
                    var targetType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    return (T)Convert.ChangeType(value, targetType);
                }
                catch
                {
                    return default;
                }
            }

            return default;
        }

        /// <summary>
        /// Raw stored object with no conversion; null both for a missing key and for a stored null.
        /// </summary>
        public object? GetAttribute(string name)
        {
            return _attributes.TryGetValue(name, out var value) ? value : null;
        }

        public bool HasAttribute(string name) => _attributes.ContainsKey(name) && _attributes[name] != null;

        public IEnumerable<string> GetAttributenames() => _attributes.Keys;

        /// <summary>
        /// Returns the live dictionary itself, so later changes show through; ToDictionary gives a
        /// shallow copy instead.
        /// </summary>
        public IReadOnlyDictionary<string, object> GetAllAttributes() => _attributes;

        public Dictionary<string, object> ToDictionary() => new Dictionary<string, object>(_attributes);
       
        // Konvertera värde till lämplig .NET-typ
        private object ConvertValue(string value)
        {
            // Försök Guid
            if (Guid.TryParse(value, out var guid))
                return guid;

            // Försök ISO-datum (säkrast för export)
            if (DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var iso))
                return iso;

            // Försök decimal (valuta)
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var dec))
                return dec;

            // Försök int
            if (int.TryParse(value, out var i))
                return i;

            // Försök bool
            if (bool.TryParse(value, out var b))
                return b;

            // Annars sträng
            return value;
        }
      
      
        /// <summary>
        /// Always reports success, so reading an unknown dynamic member yields null instead of
        /// throwing.
        /// </summary>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = GetAttribute(binder.Name);
            return true;
        }

        /// <summary>
        /// Skips typing: item.amount = "5" stays a string, whereas SetAttribute would store decimal
        /// 5.
        /// </summary>
        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            _attributes[binder.Name] = value;
            return true;
        }

        public override IEnumerable<string> GetDynamicMemberNames() => _attributes.Keys;

        // Format för debug
        public override string ToString()
        {
            // Skips null entries and joins the rest as name: value pairs, e.g. id: 7.00, amount:
            // 1,234.50, since numeric strings were stored as decimal and decimals print as N2
            // invariant.
            return string.Join(", ", _attributes
                .Where(a => a.Value != null)
                .Select(kvp =>
                {
                    var displayValue = kvp.Value switch
                    {
                        DateTime dt => dt.ToString("yyyy-MM-dd"),
                        decimal dec => dec.ToString("N2", CultureInfo.InvariantCulture),
                        _ => kvp.Value?.ToString()
                    };
                    return $"{kvp.Key}: {displayValue}";
                }));
        }

        // Konvertera till DTO med parent-refrens
        public XItemDto ToDto(XGroupDto parent) => new XItemDto
        {
            Id = GetAttribute("id")?.ToString() ?? string.Empty,
            name = GetAttribute<string>("name") ?? string.Empty,
            Properties = ToDictionary(),
            Parent = parent
        };
    }

    public class XGroup 
    {
        public string StringId { get; set; } = string.Empty;
        public List<XItem> Items { get; set; } = new List<XItem>();

        public XGroup( string stringId)
        {
            StringId = stringId;
        }
        
        public void AddItem(XItem item) => Items.Add(item);
        
        /// <summary>
        /// Case-insensitive match on stringid; items lacking it, or whose value cannot convert to
        /// string (such as a Guid), are left out.
        /// </summary>
        public IEnumerable<XItem> GetItemsByType(string docType) => Items.Where(item => item.GetAttribute<string>("stringid")?.Equals(docType, StringComparison.OrdinalIgnoreCase) == true);
        
        public IEnumerable<XItem> GetItemsWithAttribute(string attributename) => Items.Where(item => item.HasAttribute(attributename));
        
        /// <summary>
        /// Uses the stored value's Equals, so types must match: an attribute set from "5" holds
        /// decimal 5 and equals 5m but not int 5.
        /// </summary>
        public IEnumerable<XItem> GetItemsWhereAttributeEquals(string attributename, object value) => Items.Where(item => item.GetAttribute(attributename)?.Equals(value) == true);
        
        /// <summary>
        /// Distinct uses default equality, so decimal 5 and string "5" remain two values.
        /// </summary>
        public IEnumerable<object> GetUniqueAttributeValues(string attributename) => Items.Where(item => item.HasAttribute(attributename)).Select(item => item.GetAttribute(attributename)).Where(value => value != null).Distinct();


       /// <summary>
       /// The group DTO exists before the loop so each item's ToDto receives it as Parent. Each
       /// item DTO gets Id from the raw id value's ToString (empty when missing), name through
       /// GetAttribute&lt;string&gt; with an empty fallback, and a copy of the attribute
       /// dictionary.
       /// </summary>
       public XGroupDto ToDto()
        {
            var dto = new XGroupDto
            {
                StringId = StringId,
                Displayname = StringId, // Kan anpassas om det finns ett visningsnamn
                Properties = new(),      // Utökningsbar om du vill lagra extra info
            };

            foreach (var item in Items)
                dto.Items.Add(item.ToDto(dto)); // Respektera parent-relationen

            return dto;
        }

     }   

    public class XTree 
    {
        public string name { get; set; } = string.Empty;
    
        public List<XGroup> XGroups { get; set; } = new List<XGroup>();
       
        public XTree(string name)
        {
            this.name = name;
        }
        public void AddGroup(XGroup group)
        {
            XGroups.Add(group);
        }
        /// <summary>
        /// Case-insensitive; returns the first matching group or null.
        /// </summary>
        public XGroup GetGroupByStringId(string stringId)
        {
            return XGroups.FirstOrDefault(g => g.StringId.Equals(stringId, StringComparison.OrdinalIgnoreCase));
        }
        public IEnumerable<XItem> GetAllItems()
        {
            return XGroups.SelectMany(g => g.Items);
        }
        public IEnumerable<XItem> GetItemsByType(string docType)
        {
            return XGroups.SelectMany(g => g.GetItemsByType(docType));
        }
        /// <summary>
        /// Distinct compares ordinally, so stringid values differing only in case are both listed
        /// even though GetItemsByType treats them as one.
        /// </summary>
        public IEnumerable<string> GetAllDocumentTypes()
        {
            return GetAllItems().Select(item => item.GetAttribute<string>("stringid")).Where(type => !string.IsNullOrEmpty(type)).Distinct();
        }
        /// <summary>
        /// Items with no or null amount are skipped; values that cannot convert to decimal count as
        /// 0. Example: amounts "10", "2.50" and "abc" total 12.50.
        /// </summary>
        public decimal GetTotalAmount()
        {
            return GetAllItems().Where(item => item.HasAttribute("amount"))
                .Sum(item => item.GetAttribute<decimal>("amount"));
        }
        /// <summary>
        /// Names holding null values are included; OrderBy uses the default string comparer, which
        /// is culture-sensitive.
        /// </summary>
        public IEnumerable<string> GetAllAttributenames()
        {
            return GetAllItems().SelectMany(item => item.GetAttributenames()).Distinct().OrderBy(name => name);
        }
        public IEnumerable<XItem> SearchItemsByAttribute(string attributename, object value)
        {
            return GetAllItems().Where(item => item.GetAttribute(attributename)?.Equals(value) == true);
        }
        
        public XTreeDto ToDto()
        {
            return new XTreeDto
            {
                name = name,
                XGroups = new ObservableCollection<XGroupDto>(XGroups.Select(g => g.ToDto()))
            };
        } 
    }
}
