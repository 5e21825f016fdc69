/*
 * Passes a product's integer id, stringid, integer type and options, a User and a Redis integer.
 */
using System.ComponentModel.DataAnnotations;

namespace Objects
{
    public class ProductDto
    {
        public int id { get; set; }
        public string stringid { get; set; }
        public int type { get; set; }
        public int options { get; set; }
        public User user { get; set; }
        public int Redis { get; set; }
    }

}
