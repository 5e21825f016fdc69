/*
 * Defines the data carriers that requests and XML documents pass through. Most request classes
 * pair an identifying key with a User, and several add a Redis number. The XML-mapped classes
 * describe collections, forms and tables for XmlSerializer, nesting Form, Section, Field and
 * Table, Row, Cell as repeated child elements with no wrapper element. CellDefinition.IsEmpty is
 * the only computed member; every other value is simply set and read by callers.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text.Json;


namespace Objects
{
    /// <summary>
    /// Serialized as a &lt;Collect&gt; root whose properties are all attributes; the XML attribute
    /// account maps to accountid, so the XML and C# names differ there.
    /// </summary>
    [XmlRoot("Collect")]
    public class Collect
    {
        [XmlAttribute("id")] public int id { get; set; }
        [XmlAttribute("name")] public string name { get; set; }
        [XmlAttribute("iname")] public string iname { get; set; }
        /// <summary>
        /// DataType date writes only the calendar part as yyyy-MM-dd, so any time of day is lost
        /// and a value read back sits at midnight.
        /// </summary>
        [XmlAttribute("date", DataType = "date")] public DateTime date { get; set; }
        [XmlAttribute("account")]  public int accountid { get; set; }
    }

    public class ColumnDto {
      public   Nullable<int> Width {get;set;}
      public   string Label {get;set;}
      public   string name {get;set;}
      public   string Color {get;set;}    
      public   string Format {get;set;}
    }
    public class CountryDto
    {
        public Country Country { get; set; }
        public int Language { get; set; }
        public Period Period { get; set; }
        public int Redis { get; set; }
        public User User { get; set; }
    }
    public class DocumentDto
    {
        public int id { get; set; }
        public string Accountid { get; set; }
        public User user { get; set; }
        public int Redis { get; set; }
    }
    public class GeneralDto
    {
        public int id { get; set; }
        public int field { get; set; }
        public int parentid { get; set; }
        public int accountid { get; set; }
        public string stringId { get; set; }
        public string guid { get; set; }
        public int info { get; set; }
        public string collection { get; set; }
        public string format { get; set; }
        public FileItem FileItem { get; set; }
        public Period Period { get; set; }
        public Employee Employee { get; set; }
        public User User { get; set; }
        public int redis { get; set; }
        public string xml { get; set; }
        public string data { get; set; }
    }
    public class GroupDto
    {
        public int? id { get; set; }
        public string Stringid { get; set; }
        public string name { get; set; }
        public bool? isChild { get; set; }
        public int? Parentid { get; set; }  
        public User user { get; set; }
    }
    public class ImageGetDto
    {
        public int id { get; set; }
        public int filetype { get; set; }
        public User user { get; set; }
    }
    public class ItemDto
    {
      public     int Employeeid {get;set;}
      public     int id {get;set;}
      public     int Redis {get;set;}
      public     User user {get;set;}
    }
    public class LumpSumDto
    {
      public     int id {get;set;}
      public     int Employeeid {get;set;}
      public     Account account {get;set;}
      public     int detailid {get;set;}
      public     Period Period {get;set;}
      public     int Redis {get;set;}
      public     User user {get;set;}
    }
    public class nameDto
    {
        public int Collectionid { get; set; }
        public Identity Account { get; set; }
    }

    public class PeriodDto
    {
      public     int id {get;set;}
      public     Account Account {get;set;}
      public     string name {get;set;}
      public     DateTime DateStart {get;set;}
      public     DateTime DateEnd {get;set;}
      public     int serial {get;set;}
      public     List<Period> SubPeriods {get;set;}
      public     int info {get;set;}
      public     int Redis {get;set;}
      public     User user {get;set;}
    }
    public class QMessage
    {
      public     string Msg {get;set;}
      public     string Entity {get;set;}
      public     int Id {get;set;} 
      public     DateTime Time {get;set;}        
    }
    public class SaveDto
    {
      public     int Object {get;set;}
      public     int Field {get;set;}
      public     string Value {get;set;}
      public     bool? Unique {get;set;}
      public     string Table {get;set;}
      public     byte[] BValue {get;set;}
      public     IFormFile File { get; set; }
      public     User user {get;set;}
    }
    public class SetDataItem  {
      public     string StringId {get;set;}
      public     int Object {get;set;}
      public     int Field {get;set;} 
      public     string Fieldname {get;set;}      
      /// <summary>
      /// Defaults to true, so an item built or deserialized without Unique keeps true rather than
      /// false.
      /// </summary>
      public     bool Unique {get;set;} = true;
      /// <summary>
      /// Typed as object, so if read by System.Text.Json it arrives as a JsonElement rather than a
      /// string or number.
      /// </summary>
      public     object Value {get;set;}    
      public     byte[] BValue {get;set;}    
    }        
    public  class SetData 
    {
      public     bool isNew {get;set;}
      public     string Collection {get;set;}
      public     string collectionid {get;set;}
      public     string clusterid {get;set;}
      public     int Match {get;set;}
      /// <summary>
      /// Not initialized, so it stays null when a payload omits items; iterate only after checking.
      /// </summary>
      public     List<SetDataItem> items {get;set;}
      public     User user {get;set;}
    }
    public class SearchDto
    {
        public string Text { get; set; }
        public User user { get; set; }
    }
    public class SetDto
    {
        public string name { get; set; }
        public User user { get; set; }
    }
    public class SummaryDto
    {
        public int Accountid { get; set; }
        public User user { get; set; }
    }
    public class XmlObjectSetDto
    {
        public int id { get; set; }
        public string xml { get; set; }
        public string xroot { get; set; }
        public string xnode { get; set; }
        public string xtype { get; set; }
        public string xid { get; set; }
        public string guid { get; set; }
        public string data { get; set; }

        public int field { get; set; }
        public int imgfield { get; set; }

        public int xmlfield { get; set; }

        public bool? Xmlexist { get; set; }

        public List<XmlAttribute> XmlAttributes { get; set; }

        public User user { get; set; }
    }
    /// <summary>
    /// Within this namespace the type name XmlAttribute means this class, while the
    /// [XmlAttribute(...)] annotations still bind to the serialization attribute because C#
    /// attribute lookup accepts only types derived from Attribute.
    /// </summary>
    public class XmlAttribute
    {
        public string name { get; set; }
        public string value { get; set; }

        public bool hasguid { get; set; }
    }



    public class XmlUploadDto
    {
      public     int id {get;set;}
      public     int Field {get;set;}
      public     string Filename {get;set;}
      public     User user {get;set;}
    }

     public class EMail
    {
        public string Template { get; set; }
        public string Sender { get; set; }
        public string name { get; set; }
        public string Recipient { get; set; }
        public string Credential { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }

    /// <summary>
    /// Root &lt;Form&gt; with a title attribute; because XmlElement sits on the lists, the layout
    /// is &lt;Form title="T"&gt;&lt;Section name="A"&gt;&lt;Field id="1"
    /// label="L"/&gt;&lt;/Section&gt;&lt;/Form&gt; with no wrapping list elements.
    /// </summary>
    [XmlRoot("Form")]
    public class FormDefinition
    {
        [XmlAttribute("title")]
        public string title { get; set; }
        [XmlElement("Section")]
        public List<SectionDefinition> Sections { get; set; }
    }

    public class SectionDefinition
    {
        [XmlAttribute("name")]
        public string name { get; set; }

        [XmlElement("Field")]
        public List<FieldDefinition> Fields { get; set; }
    }

    /// <summary>
    /// An id attribute missing from the XML leaves id at 0, and absent string attributes stay null.
    /// </summary>
    public class FieldDefinition
    {
        [XmlAttribute("id")]
        public int id { get; set; }
        [XmlAttribute("label")]
        public string label { get; set; }

        [XmlAttribute("bind")]
        public string bind { get; set; }

        [XmlAttribute("type")]
        public string type { get; set; }

        [XmlAttribute("formula")]
        public string formula { get; set; }
    }

    /// <summary>
    /// The unnamed [XmlAttribute] takes the property name, so the XML attribute is Columns; with no
    /// XmlRoot the element is named TableDefinition when serialized on its own.
    /// </summary>
    public class TableDefinition
    {
        [XmlAttribute]
        public int Columns { get; set; }

        [XmlElement("Row")]
        public List<RowDefinition> Rows { get; set; }
    }

    public class RowDefinition
    {
        [XmlAttribute("type")]
        public string type { get; set; }
        [XmlElement("Cell")]
        public List<CellDefinition> Cells { get; set; }
    }

    public class CellDefinition
    {
        [XmlAttribute("label")]
        public string label { get; set; }

        [XmlAttribute("code")]
        public string code { get; set; }
       
        [XmlAttribute("bind")]
        public string bind { get; set; }

        [XmlAttribute("type")]
        public string type { get; set; }

        [XmlAttribute("formula")]
        public string formula { get; set; }

        /// <summary>
        /// XML names are case-sensitive, so only an attribute spelled Colspan is read; when absent
        /// the value is 0.
        /// </summary>
        [XmlAttribute("Colspan")]
        public int Colspan { get; set; }

        /// <summary>
        /// Get-only, so XmlSerializer neither writes nor reads it. True only when both bind and
        /// label are null or empty; code, type and formula are not checked, so a cell with
        /// code="X", label="" and no bind counts as empty.
        /// </summary>
        public bool IsEmpty => string.IsNullOrEmpty(bind) && string.IsNullOrEmpty(label);
    }
}
