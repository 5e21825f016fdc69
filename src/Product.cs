/*
 * Extends Identity with a product's description, dimensions, decimal price, Model and Part, parent
 * and xml strings, and Dossier and Inventory lists, which stay null until assigned.
 */
using System.Collections.Generic;

namespace Objects
{
    public class Product: Identity
    {
        public string Description { get; set; }
        public string Dimensions { get; set; }
        public decimal Price { get; set; }
        public Model Model { get; set; }
        public Part Part { get; set; }
        public string xml { get; set; }
        public string Parent { get; set; }
        public List<Dossier> Dossier { get; set; }
        public List<Inventory> Inventory { get; set; }
    }
}
