/*
 * Holds tariff classification data in two shapes: a flat HSCode whose detail rows each name a
 * group and carry duty and surtax rates, and a nested Chapters tree that runs chapter, section,
 * code, item group and item, ending in a unit with duty and excise rates. The nested lists start
 * empty rather than null, so code can add to them or loop over them at once.
 */
namespace Objects;

public class HSCode:Identity
{
    public string? Description { get; set; }
    public string? FullDescription { get; set; }
    public List<HSCodeDetail>? Details { get; set; }
}

public class HSCodeGroup 
{
    public int id { get; set; }
    public string name { get; set; }
    public string Description { get; set; }
}

public class HSCodeDetail
{
    public HSCodeGroup HSGroup { get; set; }
    public int id { get; set; }
    public string name { get; set; }
    public string? Description { get; set; }
    public decimal DutyRate { get; set; }
    /// <summary>
    /// SurTaxRate is nullable, unlike DutyRate, so a detail may carry no surtax at all.
    /// </summary>
    public decimal? SurTaxRate { get; set; }

}

public class Chapters
{
    public List<Chapter> ChapterList { get; set; } = new();
}

public class Chapter
{
    public string name { get; set; }
    public string Description { get; set; }
    public List<Section> Sections { get; set; } = new();
}

public class Section
{
    public string name { get; set; }
    public string Description { get; set; }
    public List<HCode> HSCodeList { get; set; } = new();
}

public class HCode
{
    public string name { get; set; }
    public string Description { get; set; }
    public List<Items> ItemsList { get; set; } = new();
}

public class Items
{
    public string name { get; set; }
    public string Description { get; set; }
    public List<Item> ItemList { get; set; } = new();
}

public class Item
{
    public string name { get; set; }
    public string? Description { get; set; }
    public string Unit { get; set; }
    public decimal DutyRate { get; set; }
    public decimal ExciseTaxRate { get; set; }
}
