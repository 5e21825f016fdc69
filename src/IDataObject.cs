/*
 * Requires an integer id, an integer field and a string guid.
 */
namespace Objects
{
    public interface IDataObject
    {
        int id { get; set; }
        int field { get; set; }
        string guid { get; set; }
    }
}
