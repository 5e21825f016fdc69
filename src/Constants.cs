/*
 * Plain record pairing a numeric id and a string key with a text value.
 */
namespace Objects
{
    public class Constants
    {
        public int id { get; set; }
        public string stringid { get; set; }
        public string value { get; set; }
    }
}
