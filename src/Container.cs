/*
 * Describes a container by its type and optional size, with the packages it holds.
 */
namespace Objects;

public class Container
{
   public int id { get; set; }
   public string name { get; set; }
   public string Type { get; set; }
   public string? Size { get; set; }
   public List<Package> Packages { get; set; }
}
