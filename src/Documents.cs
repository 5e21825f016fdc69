/*
 * Collects Document items parsed from the direct "Document" children of an XML element, keeping
 * their order, and filters them by Type. FromXml relies on the constructor's empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Xml.Linq;

namespace Objects
{
    public class Documents
    {
        public List<Document> Items { get; set; }

        public Documents()
        {
            Items = new List<Document>();
        }

        public static Documents FromXml(XElement element)
        {
            var result = new Documents();
            foreach (var item in element.Elements("Document"))
            {
                result.Items.Add(Document.FromXml(item));
            }
            return result;
        }

        public List<Document> GetByType(string docType)
        {
            // Ordinal, case-sensitive match that returns a new list, empty when nothing matches.
            return Items.Where(d => d.Type == docType).ToList();
        }

        public int Count => Items.Count;

        public override string ToString()
        {
            return $"Documents(Count={Items.Count})";
        }
    }
}
