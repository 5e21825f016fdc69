/*
 * Builds a local-name tree from the XDocument root, recursing through child elements. Attributes
 * are copied into a dictionary, and text is kept only on leaf elements. It has no typed accessors.
 */
using System.Collections.Generic;
using System.Xml.Linq;

public class XmlNodeModel
{
    public string Name { get; set; }
    public string Value { get; set; }
    public Dictionary<string, string> Attributes { get; set; } = new();
    public List<XmlNodeModel> Children { get; set; } = new();

    public static XmlNodeModel FromXElement(XElement element)
    {
        var node = new XmlNodeModel
        {
            Name = element.Name.LocalName
        };

        foreach (var attr in element.Attributes())
        {
            // If two attributes share a local name across namespaces, the later one overwrites the
            // earlier.
            node.Attributes[attr.Name.LocalName] = attr.Value;
        }

        foreach (var child in element.Elements())
        {
            node.Children.Add(FromXElement(child));
        }

        // Elements with children keep a null Value, so their descendant text is not duplicated.
        if (!element.HasElements)
        {
            node.Value = element.Value;
        }

        return node;
    }

    public static class XmlDynamicDeserializer
    {
        public static XmlNodeModel Deserialize(string xml)
        {
            return XmlNodeModel.FromXElement(XDocument.Parse(xml).Root);
        }
    }
}
