/*
 * Describes a terminal by its registration number and an optional asset.
 */
namespace Objects;

public class Terminal
{
   public Asset? Asset { get; set; }
   public string RegistrationNo { get; set; }

}
