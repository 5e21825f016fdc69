/*
 * Parses an XML string into a tree of nodes keyed by local name and reads it by name with lenient
 * typed accessors. DynamicXmlLoader.Load parses the document and passes its root to FromXElement,
 * which copies attributes and recurses into each child element. Attr, Int, Decimal, Date, Child
 * and Path only read the finished tree.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

public class DynamicXmlNode
{
    public string Name { get; set; }
    public string Value { get; set; }
    public Dictionary<string, string> Attributes { get; set; } = new();
    public List<DynamicXmlNode> Children { get; set; } = new();

    public string Attr(string name) => Attributes.ContainsKey(name) ? Attributes[name] : null;
    /// <summary>
    /// A missing or unparsable attribute yields 0, so a result of 0 does not tell you whether the
    /// attribute held "0".
    /// </summary>
    public int Int(string name) => int.TryParse(Attr(name), out var val) ? val : 0;
    /// <summary>
    /// Parses with the invariant culture, so "1,234.5" reads as 1234.5 on any machine locale. A
    /// missing or invalid attribute gives 0.
    /// </summary>
    public decimal Decimal(string name) => decimal.TryParse(Attr(name), NumberStyles.Number, CultureInfo.InvariantCulture, out var val) ? val : 0;
    /// <summary>
    /// Uses the current culture. A missing or invalid attribute returns DateTime.MinValue.
    /// </summary>
    public DateTime Date(string name) => DateTime.TryParse(Attr(name), out var val) ? val : DateTime.MinValue;

    public DynamicXmlNode Child(string name) => Children.FirstOrDefault(x => x.Name == name);
    public List<DynamicXmlNode> ChildrenOf(string name) => Children.Where(x => x.Name == name).ToList();

    /// <summary>
    /// For "a/b", takes the first child named "a", then that child's first child named "b". A
    /// missing step returns null.
    /// </summary>
    public DynamicXmlNode Path(string path)
    {
        DynamicXmlNode current = this;
        foreach (var part in path.Split('/'))
        {
            current = current?.Child(part);
            if (current == null) return null;
        }
        return current;
    }

    public static DynamicXmlNode FromXElement(XElement element)
    {
        // Value stays null for elements that have child elements, because XElement.Value would
        // join all descendant text.
        var node = new DynamicXmlNode
        {
            Name = element.Name.LocalName,
            Value = element.HasElements ? null : element.Value
        };

        // Namespaces are dropped, so if two attributes share a local name, the last one wins.
        foreach (var attr in element.Attributes())
            node.Attributes[attr.Name.LocalName] = attr.Value;

        foreach (var child in element.Elements())
            node.Children.Add(FromXElement(child));

        return node;
    }

    public static class DynamicXmlLoader
    {
        public static DynamicXmlNode Load(string xml)
        {
            return DynamicXmlNode.FromXElement(XDocument.Parse(xml).Root);
        }
    }
}
