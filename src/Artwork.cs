/*
 * Describes one drawable item on a page. It combines geometry, colour, font and text settings,
 * image or file sources, table-like columns and rows, and nested summary items. Geometry and
 * colour are stored in private backing fields. Collections start empty, so a new instance can be
 * filled without creating them first.
 */
namespace Objects;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System.Drawing;

public class Artwork {
    public string Block { get; set; }

    /// <summary>
    /// The backing fields are hidden from the debugger, so inspecting an instance shows only the
    /// public property. Each field starts as the default struct, so a new rectangle, point or size
    /// is all zeros.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    RectangleF rectangle = new();
    public RectangleF Rectangle { get { return rectangle; } set { rectangle = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    PointF location = new();
    public PointF Location { get { return location; } set { location = value; } }
    public bool LocationContinue { get; set; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    SizeF size = new();
    public SizeF Size { get { return size; } set { size = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    RectangleF crop = new();
    public RectangleF Crop { get { return crop; } set { crop = value; } }
    public bool Scale { get; set; } = false;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Color color = new();
    public Color Color { get { return color; } set { color = value; } }
    public int Transparency { get; set; }
    public string Font { get; set; }
    public float Points { get; set; }
    public float LineWidth { get; set; }
    public int Style { get; set; }
    public Point TAlign { get; set; }
    public Point BAlign { get; set; }
    public int HAlign { get; set; }
    public int VAlign { get; set; }
    public float CharSpacing { get; set; }
    public float LineSpacing { get; set; }
    public int Justification { get; set; }
    /// <summary>
    /// Texts, Vertex, Columns, Rows and Summary start as empty collections, so callers can add to
    /// them on a freshly created instance without a null check.
    /// </summary>
    public List<Claim> Texts { get; set; } = new List<Claim>();
    public string Text { get; set; }
    public string Format { get; set; }
    /// <summary>
    /// Hyphen starts as a vertical bar rather than null.
    /// </summary>
    public string Hyphen { get; set; } = "|";
    public string File { get; set; }
    public string Field { get; set; }
    public Bitmap Image { get; set; }
    public string Logo { get; set; }
    public List<PointF> Vertex { get; set; } = new List<PointF>();

    public bool Rotated { get; set; }
    public float Width { get; set; }
    public float Height { get; set; }
    public string Group { get; set; }
    public string Pantone { get; set; }
    public Dictionary<int, object> Columns { get; set; } = new();
    public Dictionary<int, object> Rows { get; set; } = new();
    public string name { get; set; }
    public string Uri { get; set; }
    public string Source { get; set; }
    public string Caption { get; set; }
    public string Header { get; set; }
    public bool Extend { get; set; }
    public string Border { get; set; }
    /// <summary>
    /// Summary holds further Artwork items, so one item can carry a tree of nested items.
    /// </summary>
    public List<Artwork> Summary { get; set; } = new();
    public string xml { get; set; }
    public string Json { get; set; }
}
