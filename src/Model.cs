/*
 * Describes an XML root record with three identifying attributes, repeated Subassembly child
 * elements listed at the top level, and a selected value.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Objects;
namespace Objects;
public class Model
{
    [XmlAttribute] public string id { get; set; }
    [XmlAttribute] public string stringid { get; set; }
    [XmlAttribute] public string version { get; set; }
    [XmlElement("Subassembly")] public List<SubAssembly> Assemblies{get; set;}
    /// <summary>
    /// Has no XML attribute marker, so it is written as a child element.
    /// </summary>
    public string Selected { get; set; }
}
