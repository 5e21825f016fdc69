/*
 * Wraps a list of Node items that starts empty rather than null.
 */
namespace Objects;

public class Nodes {
    public List<Node> NodesList{ get; set; } = new List<Node>();
}
