/*
 * Holds one tree node's data: its ids, parent link, account, name, child and state flags, attached
 * records, and the selected node, panel and component.
 */
namespace Objects;

public class TreeData {
    // See: https://ej2.syncfusion.com/react/documentation/treeview/data-binding.md

    // Internal data
    public int Id { get; set; }
    public int NodeId { get; set; }
    public int? ParentId { get; set; }
    public string stringid { get; set; }
    public int AccountId { get; set; }

    public string? name { get; set; }

    public bool HasChildren { get; set; }
    public List<Group> Children { get; set; }
    public bool Expanded { get; set; }
    public bool IsSelected { get; set; }
    public bool IsDisabled { get; set; }
    public bool IsLeaf { get; set; }     // definuje, zda nemá další uzly
    public bool Disabled { get; set; }
    public List<object> Records { get; set; }
    /// <summary>
    /// The three selection properties start as new instances rather than null, so their members can
    /// be read on a fresh TreeData.
    /// </summary>
    public Node? SelectedNode { get; set; } = new();
    public Panel? SelectedPanel { get; set; } = new();
    public Component? SelectedComponent { get; set; } = new();
}
