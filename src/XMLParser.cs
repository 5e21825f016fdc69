/*
 * Parses XML from a string or a file into an XTree: the root's name attribute names the tree, the
 * child element named by section supplies Group elements, and each group's Item elements become
 * items whose attributes are copied as name-value pairs. A missing section yields an empty tree
 * rather than an error.
 */
using System.Xml.Linq;

namespace Objects;

public static class XMLParser
{
    public static XTree ParseXmlString(string xmlString,string section)
    {
        return ParseElements(XDocument.Parse(xmlString).Root,section);
    }

    public static XTree ParseXmlFile(string filePath,string section)
    {
        return ParseElements(XDocument.Load(filePath).Root,section);
    }

    private static XTree ParseElements(XElement element,string section)
    {
        var xTree = new XTree(element.Attribute("name")?.Value ?? "");
        var xSectionElement = element.Element(section);
        if (xSectionElement != null)
        {
            // Elements reads only direct children, so groups nested deeper inside the section are
            // skipped.
            foreach (var groupElement in xSectionElement.Elements("Group")) 
            {
                xTree.AddGroup(ParseGroup(groupElement));
            }
        }
        return xTree;
    }

    private static XGroup ParseGroup(XElement groupElement)
    {
        var xGroup = new XGroup(groupElement.Attribute("stringid")?.Value ?? "");
        foreach (var item in groupElement.Elements("Item"))
        {
            xGroup.AddItem(ParseItem(item));
        }

        return xGroup;
    }

    private static XItem ParseItem(XElement itemElement)
    {
        var xitem = new XItem();
            
        foreach (var attribute in itemElement.Attributes())
        {
            // LocalName drops any namespace, so two attributes that differ only by namespace pass
            // the same name to SetAttribute.
            xitem.SetAttribute(attribute.Name.LocalName, attribute.Value);
        }
        return xitem;
    }
}
