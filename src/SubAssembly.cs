/*
 * Recursive XML node whose attributes describe one subassembly and its integer quantity, while
 * repeated child elements hold nested subassemblies and parts.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Objects;
namespace Objects;
public class SubAssembly
{
    [XmlAttribute] public string id { get; set; }
    [XmlAttribute] public string name { get; set; }
    [XmlAttribute] public string Description { get; set; }
    [XmlAttribute] public string stringid { get; set; }
    [XmlAttribute] public string version { get; set; }
    [XmlAttribute] public int qt { get; set; }
    /// <summary>
    /// Referencing its own type lets subassemblies nest to any depth.
    /// </summary>
    [XmlElement("SubAssembly")] public List<SubAssembly> Assemblies {get;set;}
    [XmlElement("Part")] public List<Part> Parts {get;set;}
}
