/*
 * Holds one integer value each for left, center and right alignment.
 */
namespace Objects;

public class Alignment {
    public int Left { get; set; }
    public int Center { get; set; }
    public int Right { get; set; }
}
