/*
 * Plain data holder pairing a nullable integer id with a string id.
 */
using System.Xml.Serialization;

namespace Objects
{
    public class ContractType
    {
        public int? id { get; set; }
        public string Stringid { get; set; }
    }
}
