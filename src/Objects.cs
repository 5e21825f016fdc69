/*
 * Declares plain data classes: a tree that describes screens (nodes, data viewers, panels, and
 * components with grids, tabs, controls and context menus), event lists, parts with cost
 * breakdowns, and accounting documents such as invoices, checks, receipts and a nested chart of
 * accounts. Classes marked with XmlAttribute, XmlElement, XmlArray and XmlRoot are shaped for
 * XmlSerializer. It maps each public read/write property to an attribute or a child element, and
 * skips the ones marked XmlIgnore. Documents keep numeric ids as XML attributes beside ignored
 * object references, so the XML carries only the link while the resolved object lives in memory.
 * XmlCData is the only type with logic: it writes its text as CDATA and reads text, CDATA and
 * whitespace back. Some collections start as empty lists while others stay null until set, so
 * readers must check each one.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;


/* NOTE:
    On XmlAttribute: serialize as attribute
    On XmlElement: serialize as element
    On XmlIgnore: do not serialize
*/
namespace Objects {
    /// <summary>
    /// A tree entry holding three ids, optional OnNode, OnLeaf and OnExpand blocks, and untyped
    /// DRecords and Records, so code reading those two must cast or inspect each item's runtime
    /// type.
    /// </summary>
    public class Node {
        public int AccountId { get; set; }
        public int Id { get; set; }
        public int NodeId { get; set; }
        public string? stringid { get; set; }
        public string? name { get; set; }
        public OnNode? OnNode { get; set; }
        public OnLeaf? OnLeaf { get; set; }
        public OnExpand? OnExpand { get; set; }
        public Object? DRecords { get; set; }
        public List<object >? Records { get; set; }
        public string? Xml { get; set; }
    }

    /// <summary>
    /// OnNode and OnLeaf each create their DataViewer with the object, so a new instance never
    /// yields null there unless a caller assigns null.
    /// </summary>
    public class OnNode {
        public DataViewer DataViewer { get; set; } = new DataViewer();
    }

    public class OnLeaf {
        public DataViewer DataViewer { get; set; } = new DataViewer();
    }

    /// <summary>
    /// Like OnNode, it starts with a fresh Group, so the property is set from construction.
    /// </summary>
    public class OnExpand {
        public Group Group { get; set; } = new Group();
    }

    /// <summary>
    /// Datasource stays null until set, whereas Panels starts as an empty list, so a viewer can
    /// list panels with no data source at all.
    /// </summary>
    public class DataViewer {
        public DataSource? Datasource { get; set; }
        public List<Panel> Panels { get; set; } = new List<Panel>();
    }

    /// <summary>
    /// Every field is free text; Period is set to null explicitly, which matches the default for a
    /// nullable string.
    /// </summary>
    public class DataSource {
        public string? ObjectType { get; set; }
        public string? Endpoint { get; set; }
        public string? Payload { get; set; }
        public string? namefrom{ get; set; }
        public string? Period { get; set; } = null;
    }

    /// <summary>
    /// Properties is created up front, and its constructor-time initializers create Aspect and
    /// Location too, so a new panel has the whole styling chain non-null while Component stays
    /// null.
    /// </summary>
    public class Panel {
        public string? Id { get; set; }
        public Properties Properties { get; set; } = new Properties();
        public Component? Component { get; set; }
    }

    /// <summary>
    /// A control can hold its own Component, and Component holds Tabs and Controls that hold
    /// Components again, so panels, tabs and controls can nest to any depth.
    /// </summary>
    public class Control {
        public string? name { get; set; }
        public string? Type { get; set; }
        public Component? Component { get; set; }
    }

    /// <summary>
    /// Every flag starts false and Gridlines starts null, so a new Features object has everything
    /// off until set.
    /// </summary>
    public class Features {
        public string? Gridlines { get; set; }
        public bool Sorting { get; set; } = false;
        public bool Selection { get; set; } = false;
        public bool Checkbox { get; set; } = false;
        public bool Grouping { get; set; } = false;
        public bool Filtering { get; set; } = false;
        public bool Pdf { get; set; } = false;
        public bool Excel { get; set; } = false;
    }

    /// <summary>
    /// One grid column: every setting is free text except HasTemplate, which defaults to false.
    /// </summary>
    public class Column {
        public string? Id { get; set; }
        public string? Field { get; set; }
        public string? Label { get; set; }
        public string? Width { get; set; }
        public string? Type { get; set; }
        public string? Edit { get; set; }
        public string? Format { get; set; }
        public string? Align { get; set; }
        public string? Sort { get; set; }
        public string? Where { get; set; }
        public bool HasTemplate { get; set; }
    }

    public class Tab {
        public string? Id { get; set; }
        public string? Label { get; set; }
        public Component? Component { get; set; }
        /// <summary>
        /// Starts false, so a tab is not disabled unless set.
        /// </summary>
        public bool disabled { get; set; } = false;
    }

    /// <summary>
    /// The top-level item list is created empty; each item carries its own Items, giving a tree of
    /// submenus.
    /// </summary>
    public class CntxMenu {
        public List<CntxtMenuItem> Items { get; set; } = new List<CntxtMenuItem>();
    }

    public class CntxtMenuItem {
        /// <summary>
        /// Defaults to 1 rather than 0, so items built without setting state carry 1.
        /// </summary>
        public int state { get; set; } = 1;
        public string? Label { get; set; }
        public string? Action { get; set; }
        public string? Icon { get; set; }
        public bool Check { get; set; }
        public string? Id { get; set; }
        public string? Group { get; set; }
        /// <summary>
        /// Created empty for every item, so a recursive walk ends at items whose list has no
        /// entries rather than at null.
        /// </summary>
        public List<CntxtMenuItem> Items { get; set; } = new List<CntxtMenuItem>();
    }

    public class Properties {
        public string? Width { get; set; }
        public string? Format { get; set; }
        public Aspect Aspect { get; set; } = new Aspect();
        public Location Location { get; set; } = new Location();
    }

    public class Aspect {
        public string? size { get; set; }
        public string? Color { get; set; }
        public string? Weight { get; set; }
    }

    public class Location {
        public string? position { get; set; }
        public string? left { get; set; }
        public string? Top { get; set; }
    }

    public class Content {
        public string? Value { get; set; }
    }

    /// <summary>
    /// What a panel, tab or control shows: its type, features, grid columns, tabs, controls,
    /// context menu and content.
    /// </summary>
    public class Component {
        public string? Type { get; set; }
        public Features? Features { get; set; }
        public List<Column>? Columns { get; set; }
        public List<Tab>? Tabs { get; set; }
        public List<Control>? Controls { get; set; }
        public CntxMenu? CntxMenu { get; set; }
        public Content? Content { get; set; }
    }

    public class EventGroups {
        /// <summary>
        /// With XmlElement on a list, XmlSerializer writes each entry as a sibling Events element
        /// directly inside this one with no wrapper, while stringid goes out as an attribute.
        /// </summary>
        [XmlAttribute]
        public string? stringid { get; set; }

        [XmlElement("Events")]
        public List<Events>? ListofEvents { get; set; }
    }

    /// <summary>
    /// Same flat layout one level down: each Event becomes an Event element directly under Events.
    /// </summary>
    public class Events {
        [XmlAttribute]
        public string? stringid { get; set; }

        [XmlElement("Event")]
        public List<Event> ? ListofEvents { get; set; }
    }

    /// <summary>
    /// Only the properties marked XmlAttribute become attributes; id, description and Account have
    /// no mapping, so XmlSerializer writes them as child elements.
    /// </summary>
    public class Event {
        public int id { get; set; }
        [XmlAttribute]
        public string? name { get; set; }
        public string? description { get; set; }
        public Account? Account { get; set; }
        [XmlAttribute]
        public string? stringid { get; set; }
        [XmlAttribute]
        public string? recurrence { get; set; }
        [XmlAttribute]
        public string? introduced { get; set; }
        [XmlAttribute]
        public string? suppressed { get; set; }
        /// <summary>
        /// No DataType is given, so the full date and time are written, unlike the date-only
        /// attributes on Check, Invoice and Receipt.
        /// </summary>
        [XmlAttribute]
        public DateTime date { get; set; }
    }

    public class EventDto {
        public int Type { get; set; }
        public User? user { get; set; }
        public int Redis { get; set; } = 0;
        public Period? Period { get; set; }
    }

    /// <summary>
    /// Attributes hold the part's identity and sizes; components, cost breakdown, rate table and
    /// two text blocks are child elements. xml and Parent have no mapping, so they also serialize
    /// as child elements named xml and Parent.
    /// </summary>
    public class Part {
        [XmlAttribute]
        public string? name { get; set; }
        [XmlAttribute]
        public string? description { get; set; }
        [XmlAttribute]
        public string? stringid { get; set; }
        /// <summary>
        /// Value-type attributes are always written, so an unset qt appears as qt="0"; thickness is
        /// decimal and is written with invariant formatting.
        /// </summary>
        [XmlAttribute]
        public int qt { get; set; }
        [XmlAttribute]
        public string? unit { get; set; }
        [XmlAttribute]
        public decimal thickness { get; set; }

        /// <summary>
        /// Unwrapped list: each PComponent appears as a Component element directly inside Part.
        /// </summary>
        [XmlElement("Component")]
        public List<PComponent>? Components { get; set; }
        [XmlElement("CostBreakDown")]
        public CostBreakDown? CostBreakDown { get; set; }
        [XmlElement("Cost")]
        public RateBase? Cost { get; set; }
        /// <summary>
        /// Both text blocks use XmlCData, so their content goes out as CDATA and markup inside is
        /// not escaped.
        /// </summary>
        [XmlElement("RTFtext")]
        public XmlCData? RTFtext { get; set; }
        [XmlElement("HTMLtext")]
        public XmlCData? HTMLtext { get; set; }

        public string? xml { get; set; }
        public string? Parent { get; set; }
    }

    /// <summary>
    /// Items can sit directly here as Item elements or inside Group elements, which use the same
    /// Item name for their own lists.
    /// </summary>
    public class CostBreakDown
    {
        [XmlAttribute]
        public decimal outputrate { get; set; }
        [XmlAttribute]
        public string? outputtime { get; set; }
        [XmlElement("SumGroup")]
        public SumGroup? Summary { get; set; }
        /// <summary>
        /// The element is named Group while the type is Groups; XML files must use the element
        /// name.
        /// </summary>
        [XmlElement("Group")]
        public List<Groups>? Groups { get; set; }
        [XmlElement("Item")]
        public List<CostItem>? Items { get; set; }
        [XmlElement("HTMLtext")]
        public XmlCData? HTMLtext { get; set; }
    }

    public class Groups{
        [XmlAttribute]
        public string? stringid { get; set; }
        [XmlAttribute]
        public string? unit { get; set; }
        [XmlElement("Item")]
        public List<CostItem>? Items { get; set; }
    }

    public class SumGroup{
        [XmlElement("DirectCost")]
        public SumItems? DirectCost { get; set; }
        [XmlElement("Overhead")]
        public SumItems? Overhead { get; set; }
        [XmlElement("Profit")]
        public SumItems? Profit { get; set; }
    }

    /// <summary>
    /// The items attribute is one string, not a list.
    /// </summary>
    public class SumItems{
        [XmlAttribute("items")]
        public string? Items { get; set; }
    }

    /// <summary>
    /// The same rate and time pair that CostBreakDown stores as its outputrate and outputtime
    /// attributes.
    /// </summary>
    public class Output{
        [XmlAttribute]
        public decimal rate { get; set; }
        [XmlAttribute]
        public string? time { get; set; }
    }

    public class CostItem{
        [XmlAttribute]
        public string? group { get; set; }
        [XmlAttribute]
        public string? stringid { get; set; }
        [XmlAttribute]
        public string? description { get; set; }
        /// <summary>
        /// quantity and price are written by XmlSerializer with invariant formatting, so 2.5 is
        /// always 2.5 and never 2,5, whatever the current culture.
        /// </summary>
        [XmlAttribute]
        public decimal quantity { get; set; }
        [XmlAttribute]
        public string? unit { get; set; }
        [XmlAttribute]
        public decimal price { get; set; }
        [XmlAttribute]
        public string? on { get; set; }
        [XmlAttribute]
        public string? currency { get; set; }
    }

    public class RateBase{
        [XmlAttribute]
        public string? unit { get; set; }
        [XmlAttribute]
        public string? currency { get; set; }
        /// <summary>
        /// Unwrapped, so when used as Part.Cost the Rate elements sit directly inside the Cost
        /// element.
        /// </summary>
        [XmlElement("Rate")]
        public List<BaseRate>? Items { get; set; }
        [XmlElement("HTMLtext")] 
        public XmlCData? HTMLtext { get; set; }
    }

    public class BaseRate
    {
        [XmlAttribute]
        public int id { get; set; }
        /// <summary>
        /// No DataType, so both date and time are written; id and type are always written, even
        /// when 0.
        /// </summary>
        [XmlAttribute]
        public DateTime date { get; set; }
        [XmlAttribute]
        public decimal amount { get; set; }
        [XmlAttribute]
        public string? source { get; set; }
        [XmlAttribute]
        public int type { get; set; }
    }

    /// <summary>
    /// Every numeric attribute except cost is int, so a fractional value such as 2.5 in the XML
    /// fails deserialization, and unset fields are written as 0 rather than left out.
    /// </summary>
    public class PComponent{
        [XmlAttribute]
        public string? type { get; set; }
        [XmlAttribute]
        public string? name { get; set; }
        [XmlAttribute]
        public string? stringid { get; set; }
        [XmlAttribute]
        public int length { get; set; }
        [XmlAttribute]
        public int width { get; set; }
        [XmlAttribute]
        public int thickness { get; set; }
        [XmlAttribute]
        public int cut { get; set; }
        [XmlAttribute]
        public int weld { get; set; }
        [XmlAttribute]
        public int bend { get; set; }
        [XmlAttribute]
        public int polish { get; set; }
        [XmlAttribute]
        public int paint { get; set; }
        [XmlAttribute]
        public int punch { get; set; }
        [XmlAttribute]
        public decimal cost { get; set; }
    }

    /// <summary>
    /// Takes over its own XML. XmlSerializer writes the element start and end tags around WriteXml,
    /// and hands ReadXml a reader on the start tag, so these methods handle only the src attribute
    /// and the inner text.
    /// </summary>
    public class XmlCData : IXmlSerializable{
        /// <summary>
        /// Written only when non-empty, and read back as null when the attribute is absent.
        /// </summary>
        public string? src { get; set; }

        public string? Value { get; set; }

        public XmlCData() {
        }

        public XmlCData(string? value) {
            this.Value = value;
        }

        /// <summary>
        /// IXmlSerializable requires this member; null means no schema is supplied for the type.
        /// </summary>
        public XmlSchema? GetSchema() => null;

        public void ReadXml(XmlReader reader) {
            // Read first, because GetAttribute works on the current start tag and the attributes
            // are behind the reader once ReadStartElement runs.
            this.src = reader.GetAttribute("src");

            // An empty element such as <HTMLtext/> has no end tag, so ReadStartElement alone
            // consumes it. Value becomes an empty string, not null, which is also what a wrapper
            // with a null Value reads back as after WriteXml.
            if (reader.IsEmptyElement)
            {
                this.Value = string.Empty;
                reader.ReadStartElement();
            }
            else
            {
                // Moves onto the first content node; the loop then gathers text-like nodes until
                // the matching end tag.
                reader.ReadStartElement();
                var sb = new System.Text.StringBuilder();
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    // Text, CDATA and whitespace are joined in document order, so
                    // <X>a<![CDATA[<b>]]>c</X> yields a<b>c.
                    if (reader.NodeType == XmlNodeType.CDATA || reader.NodeType == XmlNodeType.Text || 
                        reader.NodeType == XmlNodeType.Whitespace || reader.NodeType == XmlNodeType.SignificantWhitespace)
                    {
                        sb.Append(reader.Value);
                        reader.Read();
                    }else{
                        // Skip passes over a whole node, including a child element and its
                        // content, so for a<i>b</i>c only a and c are kept.
                        reader.Skip(); // Skip other nodes like Comment
                    }
                }
                // Consumes the end tag, leaving the reader past this element as XmlSerializer
                // expects.
                reader.ReadEndElement();
                // Trimming drops leading and trailing whitespace from the joined text, so CDATA
                // holding "  x  " reads back as x.
                this.Value = sb.ToString().Trim();
            }
        }

        public void WriteXml(XmlWriter writer) {
            // Write the attributes
            if (!string.IsNullOrEmpty(this.src))
                writer.WriteAttributeString("src", this.src);

            // Write the content as CDATA if it’s not null.
            if (this.Value is not null)
                writer.WriteCData(this.Value);
        }

        // Implicit conversion operators…
        public static implicit operator string?(XmlCData c) => c?.Value;
        /// <summary>
        /// The reverse conversion returns null for a null wrapper. This one always builds a new
        /// instance, so converting a string variable that holds null gives a non-null wrapper with
        /// a null Value, which writes an empty element.
        /// </summary>
        public static implicit operator XmlCData(string? s) => new XmlCData(s);
    }
    /// <summary>
    /// Bank, Country and Inventory declare no members of their own beyond those of Identity.
    /// </summary>
    public class Bank: Identity{

    }
    public class Country : Identity { }
    public class Inventory : Identity { }
    public class BankAccount{
        public int? id { get; set; }
        public string? name { get; set; }
        public Bank? Bank { get; set; }
        public DateTime? Date { get; set; }
    }

    /// <summary>
    /// Serialized as a root, the element is named Check; six properties are attributes, while xml
    /// has no mapping and becomes a child element.
    /// </summary>
    [XmlRoot("Check")]
    public class Check{
        [XmlAttribute("id")]
        public int id { get; set; } = 0;
        [XmlAttribute("name")]
        public string? name { get; set; }
        /// <summary>
        /// DataType date writes only the year-month-day part, so the time of day does not survive a
        /// round trip.
        /// </summary>
        [XmlAttribute("date", DataType = "date")]
        public DateTime date { get; set; }
        /// <summary>
        /// Kept out of the XML, and unlike Invoice's links, no id attribute stands in for it.
        /// </summary>
        [XmlIgnore]
        public BankAccount? BankAccount { get; set; }
        [XmlAttribute("description")]
        public string? description { get; set; }
        [XmlAttribute("amount")]
        public decimal amount { get; set; } = 0;
        [XmlAttribute("attachment")]
        public string? attachment { get; set; }

        public string? xml { get; set; }
    }

    public class Disbursment{
        public int? id { get; set; }
        public DateTime? Date { get; set; }
        public int? Referenceid { get; set; }
        public string? Description { get; set; }
        public BankAccount? BankAccount { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// Check here is a nullable decimal, not a Check object.
        /// </summary>
        public decimal? Check { get; set; }
    }

    public class BankAccountDto
    {
        public int? BankAcccountid { get; set; }
        public string? name { get; set; }
        public Bank? Bank { get; set; }
        public int Info { get; set; } = 0;
        public User? user { get; set; }
        public int Redis { get; set; } = 0;
        
    }

    public class InvoiceDto{
        public int id { get; set; } = 0;
        public int Accountid { get; set; } = 0;
        public int Info { get; set; } = 0;
        public User? user { get; set; }
        public int Redis { get; set; } = 0;
        public Period? Period { get; set; }
    }

    /// <summary>
    /// Each linked record appears twice: an int id written as an attribute (account, supplier,
    /// customer) and an ignored object. After reading XML only the ids are set, and the objects
    /// stay null until filled in.
    /// </summary>
    [XmlRoot("Invoice")]
    public class Invoice
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("name")]
        public string? name { get; set; }
        [XmlAttribute("iname")]
        public string? iname { get; set; }
        [XmlAttribute("date", DataType = "date")]
        public DateTime date { get; set; }
        [XmlAttribute("account")]
        public int accountid { get; set; }
        [XmlIgnore]
        public Account? Account { get; set; }
        [XmlAttribute("supplier")]
        public int supplierid { get; set; }
        [XmlIgnore]
        public Company? Supplier { get; set; }
        [XmlAttribute("customer")]
        public int customerid { get; set; }
        [XmlIgnore]
        public Company? Customer { get; set; }
        [XmlAttribute("amount")]
        public decimal amount { get; set; }
        /// <summary>
        /// Decimals are written with invariant formatting, and the bools that follow are written as
        /// true or false.
        /// </summary>
        [XmlAttribute("exrate")]
        public decimal exrate { get; set; }
        [XmlAttribute("isperiodbased")]
        public bool isperiodbased { get; set; }
        [XmlAttribute("hasvat")]
        public bool hasvat { get; set; }
        [XmlAttribute("status")]
        public string? status { get; set; }
        /// <summary>
        /// Null string attributes such as this one are left out of the XML, while numbers and bools
        /// are always written.
        /// </summary>
        [XmlAttribute("attachment")]
        public string? attachment { get; set; } = null;
        /// <summary>
        /// XmlArray with XmlArrayItem wraps the list as
        /// &lt;Details&gt;&lt;Detail/&gt;&lt;/Details&gt;. A null list is left out, while an empty
        /// one writes an empty Details element.
        /// </summary>
        [XmlArray("Details"),XmlArrayItem("Detail")]
        public List<Detail>? details { get; set; }
        [XmlArray("Finances"), XmlArrayItem("Finance")]
        public List<Finance>? finances { get; set; }
        [XmlArray("Remarks"), XmlArrayItem("Remark")]
        public List<Remark>? Remarks { get; set; }
        /// <summary>
        /// Xml, field and Summary have no mapping, so XmlSerializer writes them as child elements.
        /// </summary>
        public string? Xml { get; set; }

        public int field{get;set;}
        public InvoiceSummary? Summary { get; set; }
    }

    /// <summary>
    /// Uses the same id-plus-ignored-object pattern as Invoice for product and account; amount is
    /// stored as given, and nothing here derives it from price and quantity.
    /// </summary>
    public class Detail{
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("name")]
        public string? name { get; set; }
        [XmlAttribute("product")]
        public int productid { get; set; }
        [XmlIgnore]
        public Product? product { get; set;}
        [XmlAttribute("account")]
        public int accountid { get; set; }
        [XmlIgnore]
        public Account? account { get; set; }
        [XmlAttribute("description")]
        public string? description { get; set; }
        [XmlAttribute("price")]
        public decimal price { get; set; }
        [XmlAttribute("quantity")]
        public decimal quantity { get; set; }
        [XmlAttribute("amount")]
        public decimal amount { get; set; }
        [XmlAttribute("serial")]
        public int serial { get; set; }
        [XmlAttribute("document")]
        public string? document { get; set; } = null;
    }

    public class Finance{
        [XmlAttribute("id")]   
        public int id { get; set; }
        [XmlAttribute("account")]
        public int accountid { get; set; }
        [XmlAttribute("status")]
        public string? status { get; set; }
        [XmlIgnore]
        public Account? account { get; set; }
        [XmlAttribute("amount")]
        public decimal amount { get; set; }
        /// <summary>
        /// receiptid and checkid default to 0 and are always written, so receipt="0" and check="0"
        /// appear when no link is set.
        /// </summary>
        [XmlAttribute("receipt")]
        public int receiptid { get; set; } = 0;
        public Receipt? receipt { get; set; }
        [XmlAttribute("check")]
        public int checkid { get; set; } = 0;
        /// <summary>
        /// Like receipt above, this object has no XmlIgnore, so XmlSerializer writes it as a child
        /// element named check; debit and credit become elements too.
        /// </summary>
        public Check? check { get; set; }
        public decimal? debit { get; set; }
        public decimal? credit { get; set; }
    }

    /// <summary>
    /// Each remark is a Remark element inside Remarks; value and status are left out while null.
    /// </summary>
    public class Remark{
        [XmlAttribute("action")]
        public string? action { get; set; }
        [XmlAttribute("value")]
        public string? value { get; set; } = null;
        [XmlAttribute("status")]
        public string? status { get; set; } = null;
    }

    /// <summary>
    /// Holds nullable totals only; nothing in this class calculates them from an invoice's details.
    /// </summary>
    public class InvoiceSummary{
        public decimal? Total { get; set; }
        public decimal? TotalVat { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal? TotalWithHolding { get; set; }
        public decimal? Net { get; set; }
    }

    public class AmountDetail{
        public string? Label { get; set; }
        public decimal? Value { get; set; }
    }

    [XmlRoot("Importation")]
    public class Importation
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("name")]
        public string? name { get; set; }
        [XmlAttribute("date", DataType = "date")]
        public DateTime date { get; set; }

        public int account { get; set; }

        public decimal Total { get; set; }
        /// <summary>
        /// Ignored by XML and created empty, while account and Total have no mapping and become
        /// child elements.
        /// </summary>
        [XmlIgnore]
        public List<Invoice> invoices { get; set; } = new List<Invoice>();
        public string? Xml { get; set; }
    }
    
    public class FInvoice{
        public int InvoiceId { get; set; }
        public string? InvoiceStatus { get; set; }
        public string? Name { get; set; }
        public DateTime InvoiceDate { get; set; }
        public int InvoiceAccount { get; set; }
        public int Customer { get; set; }
        /// <summary>
        /// The only nullable date in this shape; InvoiceDate always has a value.
        /// </summary>
        public DateTime? RefundDate { get; set; }
        public decimal Amount { get; set; }
        public List<FInvoiceAuxAccount>? AuxAccounts { get; set; }
        
    }

    public class FInvoiceAuxAccount{
        public int Account { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Three levels: sections hold subsections, which hold Invoice objects. Each level stores its
    /// own amount, and nothing here sums them.
    /// </summary>
    public class ProfitLoss{
        public Period? Period { get; set; }
        public string? Currency { get; set; }
        public List<ProfitLossSection>? Sections { get; set; }
        public decimal TotalOperatingExpenses { get; set; }
        public decimal OperatingProfit { get; set; }
    }

    public class ProfitLossSection{
        public string? stringid { get; set; }
        public decimal amount { get; set; }
        public List<ProfitLossSubSection>? SubSections { get; set; }
    }

    public class ProfitLossSubSection{
        public string? stringid { get; set; }
        public decimal amount { get; set; }
        public List<Invoice>? Invoices { get; set; }
    }

    [XmlRoot("Receipt")]
    public class Receipt{
        [XmlAttribute("id")]
        public int id { get; set; } = 0;
        [XmlAttribute("name")]
        public string? name { get; set; }
        [XmlAttribute("date", DataType = "date")]
        public DateTime date { get; set; }
        [XmlIgnore]
        public BankAccount? BankAccount { get; set; }
        [XmlAttribute("description")]
        public string? description { get; set; }
        [XmlAttribute("amount")]
        public decimal amount { get; set; } = 0;
        [XmlAttribute("attachment")]
        public string? attachment { get; set; }

        public string? xml { get; set; }
    }

    /// <summary>
    /// A chart-of-accounts tree whose root element is Accounts. Each child Accounts element is
    /// another AccountsNode and each Account element a leaf; both lists are unwrapped and created
    /// empty. Unlike most classes here, xml is an attribute.
    /// </summary>
    [XmlRoot("Accounts")]
    public class AccountsNode{
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("xml")]
        public string? xml { get; set; }
        [XmlAttribute("stringid")]
        public string? stringid { get; set; }
        [XmlAttribute("code")]
        public string? code { get; set; }
        [XmlAttribute("hasvat")]
        public bool hasvat { get; set; }
        [XmlAttribute("reverse")]
        public bool reverse { get; set; }
        [XmlElement("Accounts")]
        public List<AccountsNode> Accounts { get; set; } = new List<AccountsNode>();
        [XmlElement("Account")]
        public List<Account> Account { get; set; } = new List<Account>();
    }

    /// <summary>
    /// The C# name reference maps to the ref attribute and modelid to model. Model, account and
    /// template are ignored, so an Account read from XML has them null.
    /// </summary>
    public class Account{
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("name")]
        public string? name { get; set; }
        [XmlAttribute("stringid")]
        public string? stringid { get; set; }
        [XmlAttribute("ref")]
        public string? reference { get; set; }
        [XmlAttribute("hasvat")]
        public bool hasvat { get; set; }
        [XmlAttribute("status")]
        public string? status { get; set; }
        [XmlAttribute("model")]
        public int modelid { get; set; }
        [XmlIgnore]
        public LetterModel? Model { get; set; }
        [XmlIgnore]
        public Account? account { get; set; }
        [XmlIgnore]
        public int? template { get; set; }
    }

    /// <summary>
    /// A plain pair of Type and Value strings.
    /// </summary>
    public class Claim
    {
        public string? Type { get; set; }
        public string? Value { get; set; }
    }
}
