/*
 * Provides bindable tree view-models: an XTreeDto holds XGroupDto groups, and each group holds
 * XItemDto items with an id, a name and a property dictionary. Every setter goes through SetField,
 * which raises PropertyChanged only when the value actually changes. Groups report level 0 and
 * items level 1; an item reaches its group through Parent, which is left out of JSON so
 * serialization does not follow the link from item back up to group.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Objects;

public class XTreeDto:INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// CallerMemberName fills in the calling property's name, so setters need not pass it.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string? propertyname = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyname));
    }

    protected bool SetField<T>(ref T field, T value, [CallerMemberName] string? propertyname = null)
    {
        // The default comparer compares reference types by reference unless they override Equals,
        // so assigning a new collection with the same contents still raises the event.
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        field = value;
        OnPropertyChanged(propertyname);
        return true;
    }

    private string _name =string.Empty;
    public string name
    {
        get => _name;
        set => SetField(ref _name, value);
    }

    /// <summary>
    /// Replacing XGroups raises PropertyChanged, but adding or removing groups is reported only
    /// through the collection's own CollectionChanged.
    /// </summary>
    private ObservableCollection<XGroupDto> _xGroups = new();
    public ObservableCollection<XGroupDto> XGroups
    {
        get => _xGroups;
        set => SetField(ref _xGroups, value);
    }
}


public class XGroupDto : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;
    protected void OnPropertyChanged([CallerMemberName] string? propertyname = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyname));
    }

    protected bool SetField<T>(ref T field, T value, [CallerMemberName] string? propertyname = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        field = value;
        OnPropertyChanged(propertyname);
        return true;
    }

    private string _stringId = string.Empty;
    public string StringId
    {
        get => _stringId;
        set => SetField(ref _stringId, value);
    }

    private string _displayname = string.Empty;
    public string Displayname
    {
        get => _displayname;
        set => SetField(ref _displayname, value);
    }

    private ObservableCollection<XItemDto> _items = new();
    public ObservableCollection<XItemDto> Items
    {
        get => _items;
        set => SetField(ref _items, value);
    }
    /// <summary>
    /// Groups start expanded.
    /// </summary>
    private bool _isExpanded=true;

    public bool IsExpanded
    {
        get => _isExpanded;
        set=>SetField(ref _isExpanded, value);
    }

    /// <summary>
    /// Properties is a plain Dictionary, so changing its entries raises no notification; only
    /// replacing the whole dictionary does.
    /// </summary>
    private Dictionary<string, object> _properties = new();

    public Dictionary<string, object> Properties
    {
        get => _properties;
        set => SetField(ref _properties, value);
    }
    
    /// <summary>
    /// HasChildren and Level are computed and no change event is raised for them, so a binding to
    /// HasChildren will not refresh when items are added.
    /// </summary>
    public bool HasChildren => Items?.Count > 0;
    
    public int Level => 0; 

}

public class XItemDto:INotifyPropertyChanged
{
    private XGroupDto _parent;
    public event PropertyChangedEventHandler? PropertyChanged;
    protected void OnPropertyChanged([CallerMemberName] string? propertyname = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyname));
    }

    protected bool SetField<T>(ref T field, T value, [CallerMemberName] string? propertyname = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        field = value;
        OnPropertyChanged(propertyname);
        return true;
    }
	private string _id = string.Empty;
    public string Id
    {
        get => _id;
        set => SetField(ref _id, value);
    }
	
    private string _name = string.Empty;
    public string name
    {
        get => _name;
        set => SetField(ref _name, value);
    }
	private Dictionary<string,object> _properties=new ();
    public Dictionary<string, object> Properties
    {
        get  => _properties;
        set => SetField(ref _properties, value);
    }
    [JsonIgnore]
    public XGroupDto Parent
    {
        get => _parent;
        set=>SetField(ref _parent,value);
    }
    
    public bool HasChildren => false;
    
    public int Level => 1;

    /// <summary>
    /// ParentId falls back to an empty string when no parent is set.
    /// </summary>
    public string ParentId
    {
        get => Parent?.StringId ?? string.Empty;
    }
   
}
