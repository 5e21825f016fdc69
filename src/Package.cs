/*
 * Describes a package line with Packages, Weight and Description, all kept as strings.
 */
namespace Objects;

public class Package
{
    public int id { get; set; }
    public string name { get; set; }
    public string Packages { get; set; }
    public string Weight { get; set; }
    public string Description { get; set; }
    
}
