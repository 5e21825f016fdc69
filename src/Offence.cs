/*
 * Offence adds a text Description to Identity; Disciplinary.Offences holds a list of them.
 */
namespace Objects
{
    public class Offence : Identity
    {
        public string Description { get; set; }
    }
}
