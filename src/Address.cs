/*
 * Plain data holder linking an address record to optional lists of contacts and cards.
 */
namespace Objects;

public class Address {
    public int id { get; set; }
    public string? Type { get; set; }
    public List<Contact>? Contacts { get; set; }
    public List<Card>? Cards { get; set; }
    public string? xml { get; set; }
}
