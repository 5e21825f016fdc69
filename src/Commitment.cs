/*
 * Records a named commitment with an optional date and an attached document.
 */
namespace Objects;

public class Commitment
{
    public int id { get; set; }
    public string name { get; set; }
    public DateTime? Date { get; set; }
    public DocumentFile Document { get; set; }
   
}
