/*
 * Names one setting and holds its string-to-string Values map and an xml string.
 */
using System.Collections.Generic;

namespace Objects
{
    public class Setting
    {
        public string name { get; set; }
        public Dictionary<string, string> Values { get; set; }
        public string xml { get; set; }
    }
}
