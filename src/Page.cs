/*
 * An art container with a paper number and an untyped Bleed array.
 */
namespace Objects;

public class Page : ArtContainer {
    public int Paper { get; set; }
    public Array Bleed { get; set; }
}
