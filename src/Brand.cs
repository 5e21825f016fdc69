using System.Collections.Generic;

namespace Objects
{
    /// <summary>
    /// Brand profile with its list of logos.
    /// </summary>
    public class Brand
    {
        /// <summary>
        /// Never assigned by the constructor, so it stays null until a caller sets it; check for
        /// null before adding logos.
        /// </summary>
        public List<Logo> Logo { get; set; }

        public Brand()
        {
        }
    }

    /// <summary>
    ///  Describes a brand responsibility in a single property of 
    ///  type string called text.
    /// </summary>
    public class Resposibility
    {
        public string Text { get; set; }

        public Resposibility()
        {
        }
    }
}
