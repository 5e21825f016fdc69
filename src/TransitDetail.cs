/*
 * Describes one transit line: an optional HS code and description, an amount with insurance and
 * freight, a port, a Bol string, package and weight figures and optional remarks.
 */
using System.Xml.Serialization;

namespace Objects;

public class TransitDetail:Identity
{
    public string? HSCode { get; set; }
    public string? Description { get; set; }
    public decimal Amount { get; set; }
    public decimal Insurance { get; set; }
    public decimal Freight{ get; set; }
    public Identity Port { get; set; }
    public string Bol { get; set; }
    public decimal Package { get; set; }
    public decimal Weight { get; set; }
    public string? Remarks { get; set; }
}
