/*
 * Shapes for selection lists: SelectionOpt holds named groups of options plus an Xml string, and
 * each SelectionOption carries an id with several alternative name fields.
 */
using System.Collections.Generic;

namespace Objects
{
    public class SelectionOpt
    {
        public List<SelectionOptions> SelectionOptions { get; set; }
        public string Xml { get; set; }
    }

    public class SelectionOptions
    {
        public string name { get; set; }
        public List<SelectionOption> options { get; set; }
    }

    public class SelectionOption
    {
        public int id { get; set; }
        public string name { get; set; }
        public string Tin { get; set; }
        public string stringid { get; set; }
        public string Displayname { get; set; }
        public string Newname { get; set; }
    }
}
