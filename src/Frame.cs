/*
 * An art container with alignment and anchor points that start at the origin. It also has a
 * location, an outline colour, a fill colour and a line width.
 */
namespace Objects;
using System.Diagnostics;
using System.Drawing;

public class Frame : ArtContainer {
    PointF align = new(0, 0);
    public PointF Align { get { return align; } set { align = value; } }
    PointF anchor = new(0,0);
    public PointF Anchor { get { return anchor; } set { anchor = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    PointF location = new();
    public PointF Location { get { return location; } set { location = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Color color = new();
    public Color Color { get { return color; } set { color = value; } }

    /// <summary>
    /// A new Color is the empty colour, so both Color and Fill stay empty until a value is
    /// assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Color fill = new();
    public Color Fill { get { return fill; } set { fill = value; } }
    public float LineWidth { get; set; }
}
