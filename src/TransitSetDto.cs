/*
 * Carries an entry tied to a parent id, with account, date, amount, name, an optional file and
 * remark, and the acting user.
 */
namespace Objects;

public class TransitSetDto
{
   public int id { get; set; }
   public int Parentid { get; set; }
   public Account Account { get; set; }
   public DateTime? Date { get; set; }
   public decimal Amount { get; set; }
   public string name { get; set; }
   public string? File { get; set; }
   public string? Remark { get; set; }
   public User User { get; set; }
}
