/*
 * Maps a contact's cards to XML. Cards sit in a Cards wrapper with one Card element each, and
 * every Card lists its CardItem entries as direct Item children.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects
{
    public class Contact
    {
        [XmlAttribute("id")]
        public int id { get; set; }

        [XmlAttribute("stringid")]
        public string? stringid { get; set; }

        [XmlArray("Cards")]
        [XmlArrayItem("Card")]
        public List<Card> Cards { get; set; }

        /// <summary>
        /// Starts at 1. Having no XML attribute, it is written as a child element.
        /// </summary>
        public int SelectedCard { get; set; } = 1;
    }
    /// <summary>
    /// One contact card holding its Item entries directly, with no wrapper element.
    /// </summary>
    public class Card
    {
        [XmlAttribute("id")]
        public int id { get; set; }

        [XmlAttribute("stringid")]
        public string? stringid { get; set; }

        [XmlElement("Item")]
        public List<CardItem> Items { get; set; }
    }
    public class CardItem
    {
        [XmlAttribute("id")]
        public int id { get; set; }

        [XmlAttribute("stringid")]
        public string? stringid { get; set; }

        [XmlAttribute("value")]
        public string? Value { get; set; }

        [XmlAttribute("tag")]
        public string? Tag { get; set; }
        /// <summary>
        /// Having no XML attribute, ShowTag is serialized as a child element, not as an attribute.
        /// </summary>
        public bool ShowTag { get; set; }
    }

}
