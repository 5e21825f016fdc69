/*
 * Holds four integer margins: top, left, bottom and right.
 */
namespace Objects;

public class Margins {
    public int top { get; set; }
    public int left { get; set; }
    public int bottom { get; set; }
    public int right { get; set; }
}
