/*
 * Adds a model and a serial number to the Identity base type.
 */
namespace Objects;

public class Asset:Identity
{
    public string Model { get; set; }
    public string Serial { get; set; }
}
