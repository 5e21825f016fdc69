/*
 * Settable holder for layout data on a set of artworks and frames; every property starts non-null,
 * with empty lists, zero sizes, a zero offset and a scale of 1.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text.Json.Serialization;

namespace Objects
{
    public class ArtContainer
    {
        public Margins Margins { get; set; } = new Margins();
        public int Scale { get; set; } = 1;
        public PointF Offset { get; set; } = new PointF(0, 0);
        public SizeF Size { get; set; } = new SizeF();
        public SizeF Canvas { get; set; } = new SizeF();
        public RectangleF Crop { get; set; } = new RectangleF();
        public List<Artwork> Artworks { get; set; } = new List<Artwork>();
        public List<Frame> Frames { get; set; } = new List<Frame>();
    }
}
