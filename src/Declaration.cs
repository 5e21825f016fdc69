/*
 * Models a customs declaration: a dated document in one currency with an exchange rate, its
 * overhead charges and tax lines per HS code, each of which lists its customs rates and may carry
 * overheads of its own.
 */
namespace Objects;

public class Declaration:Identity
{
    public DateTime? Date { get; set; }
    public string Currency { get; set; }
    public decimal Exchange { get; set; }
    public List<Overhead> Overhead { get; set; }
    public List<CustomsTax> CustomsTaxes { get; set; }


}

public class Overhead
{
   public string Type { get; set; } 
   public string name { get; set; }
   public decimal Amount1 { get; set; }
   public decimal Amount2 { get; set; }
   /// <summary>
   /// Currency and Docname are nullable, so an overhead may leave them unset.
   /// </summary>
   public string? Currency { get; set; }
   public string? Docname { get; set; }
}

public class CustomsTax
{
    public int id { get; set; } 
    public string HSCode { get; set; }
    public decimal Amount1 { get; set; }
    public decimal Amount2 { get; set; }
    public List<Overhead>? Overhead { get; set; }
    public List<CustomsRate> Customs { get; set; }
}

public class CustomsRate
{
    public string Code { get; set; }
    public string name { get; set; }
    public decimal Rate { get; set; }
    public decimal Base { get; set; }
    public decimal Amount { get; set; }
}
