    /*
     * Defines the XML model of a placed table. The Columns and Rows wrappers each hold a list of
     * Column or Row elements. Each column gives a field name and an integer width, and each row
     * lists its Cell texts in order.
     */
    using System.Collections.Generic;
    using System.Xml.Serialization;

    namespace Objects {
        public class TableElement : PositionedElement {
            [XmlElement("Columns")]
            public TableColumns Columns { get; set; }

            [XmlElement("Rows")]
            public TableRows Rows { get; set; }
        }

        public class TableColumns {
            [XmlElement("Column")]
            public List<TableColumn> Items { get; set; } = new();
        }

        public class TableColumn {
            [XmlAttribute("field")]
            public string field { get; set; }

            /// <summary>
            /// width is an int, so a non-numeric width attribute makes deserialization fail.
            /// </summary>
            [XmlAttribute("width")]
            public int width { get; set; }
        }

        public class TableRows {
            [XmlElement("Row")]
            public List<TableRow> Items { get; set; } = new();
        }

        public class TableRow {
            [XmlElement("Cell")]
            public List<string> Cells { get; set; } = new();
        }
    }
