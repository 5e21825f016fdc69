/*
 * Describes a stored document tied to a parent by id, with amount, currency, remark, a nullable
 * status and a Guid string.
 */
using System.Xml.Serialization;

namespace Objects;
public class DocumentFile:Identity
{
    public int Parentid { get; set; }
    public DateTime? Date { get; set; }
    public decimal Amount { get; set; }
    public string? Currency { get; set; }
    public string? Remark { get; set; }
    public bool? Status { get; set; } 
    public string Guid { get; set; }
}
