/*
 * Describes one input by its label, its field name and a control string.
 */
namespace Objects;

public class Inputs
{
    public string label { get; set; }
    public string field { get; set; }
    public string control { get; set; }
}
