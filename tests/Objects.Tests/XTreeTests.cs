/*
 * Exercises the XTree path. XMLParser reads one named section of a document into groups of XItems,
 * and the items turn attribute text into typed values. ToDto builds a tree of change-notifying
 * objects that JSON serialization can write. The shared Archive document holds a second section, a
 * group without stringid, an unreadable amount and mixed-case stringids, so the queries are
 * checked against those cases.
 */
using System.ComponentModel;
using System.Globalization;
using System.Text.Json;

namespace Objects.Tests;

public class XTreeTests
{
    /// <summary>
    /// Other is a second section that must not leak into Documents, and Note is no Group, so it
    /// adds no group.
    /// </summary>
    const string Archive = """
        <Archive name="Transit 17">
          <Documents>
            <Group stringid="customs">
              <Item id="1" name="Declaration" stringid="Declaration" amount="1250.50" date="2024-03-05" />
              <Item id="2" name="Receipt" stringid="receipt" amount="n/a" />
              <Item id="3" name="Receipt 2" stringid="RECEIPT" amount="10" />
            </Group>
            <Group><Item id="4" name="Loose" /></Group>
            <Note />
          </Documents>
          <Other><Group stringid="other"><Item id="9" /></Group></Other>
        </Archive>
        """;

    [Fact]
    public void ParseXmlFileReadsGroupsAndItemsOfTheSection()
    {
        // ParseXmlFile needs a path, so the document goes through a temporary file that is deleted
        // even when an assertion fails.
        var path = Path.GetTempFileName();
        File.WriteAllText(path, Archive);
        try
        {
            var tree = XMLParser.ParseXmlFile(path, "Documents");

            Assert.Equal("Transit 17", tree.name);
            // The group without stringid gives an empty string, not null.
            Assert.Equal(new[] { "customs", "" }, tree.XGroups.Select(g => g.StringId));
            Assert.Equal(new[] { "Declaration", "Receipt", "Receipt 2" }, tree.XGroups[0].Items.Select(i => i.GetAttribute<string>("name")));
        }
        finally { File.Delete(path); }
    }

    [Fact]
    public void ParseXmlStringGivesAnEmptyTreeForAMissingSectionAndNoName()
    {
        // A missing section gives an empty tree rather than an error, and a root without a name
        // attribute gives an empty name.
        var tree = XMLParser.ParseXmlString("<Archive><Documents /></Archive>", "Missing");

        Assert.Equal("", tree.name);
        Assert.Empty(tree.XGroups);
    }

    [Fact]
    public void TreeAndGroupQueries()
    {
        var tree = XMLParser.ParseXmlString(Archive, "Documents");
        // Group lookup ignores case, so CUSTOMS finds customs and returns that same instance.
        var customs = tree.GetGroupByStringId("CUSTOMS");

        Assert.Same(tree.XGroups[0], customs);
        Assert.Null(tree.GetGroupByStringId("unknown"));
        // Type matching on stringid ignores case, so receipt and RECEIPT both match Receipt while
        // Declaration does not.
        Assert.Equal(new[] { "2", "3" }, tree.GetItemsByType("Receipt").Select(i => i.GetAttribute<string>("id")));
        // Types are listed as written, so the two receipt spellings stay separate entries.
        Assert.Equal(new[] { "Declaration", "receipt", "RECEIPT" }, tree.GetAllDocumentTypes());
        // 1250.50 plus 10 gives 1260.50; the n/a amount and the item with no amount add nothing.
        Assert.Equal(1260.50m, tree.GetTotalAmount());
        Assert.Equal("Receipt 2", Assert.Single(tree.SearchItemsByAttribute("amount", 10m)).GetAttribute<string>("name"));
        // Values compare by type: the stored amount is the decimal 10, so 10m matches and the int
        // 10 does not; in the same way, id 1 is stored as a number, so the string "1" finds
        // nothing.
        Assert.Empty(tree.SearchItemsByAttribute("amount", 10));
        Assert.Single(customs.GetItemsWhereAttributeEquals("date", new DateTime(2024, 3, 5)));
        Assert.Empty(customs.GetItemsWhereAttributeEquals("id", "1"));
        // Distinct values keep their types and their first-seen order, with n/a staying a string.
        Assert.Equal(new object[] { 1250.50m, "n/a", 10m }, customs.GetUniqueAttributeValues("amount"));
        Assert.Equal(3, customs.GetItemsWithAttribute("stringid").Count());
    }

    [Fact]
    public void SetAttributeTypesTheText()
    {
        var guid = Guid.NewGuid();
        var item = new XItem(new Dictionary<string, string>
        {
            ["guid"] = guid.ToString(), ["date"] = "2024-03-05", ["amount"] = "12", ["paid"] = "true",
            ["note"] = "05/03/2024", ["empty"] = "",
        });

        // Each text is typed by what it parses as: a guid, an ISO date, a number or a boolean.
        Assert.Equal(guid, item.GetAttribute("guid"));
        Assert.Equal(new DateTime(2024, 3, 5), item.GetAttribute("date"));
        Assert.Equal(12m, item.GetAttribute("amount"));
        Assert.Equal(true, item.GetAttribute("paid"));
        // 05/03/2024 is not read as a date and stays a string.
        Assert.Equal("05/03/2024", item.GetAttribute("note"));
        // An empty value reads as null and counts as absent for HasAttribute, yet its name is
        // still listed.
        Assert.Null(item.GetAttribute("empty"));
        Assert.False(item.HasAttribute("empty"));
        Assert.Contains("empty", item.GetAttributenames());
        // ToString skips the empty attribute and prints the amount 12 as 12.00.
        Assert.Equal($"guid: {guid}, date: 2024-03-05, amount: 12.00, paid: True, note: 05/03/2024", item.ToString());

        var culture = CultureInfo.CurrentCulture;
        // Under a culture whose decimal separator is a comma, 1250.50 still parses as 1250.50.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try { Assert.Equal(1250.50m, new XItem(new Dictionary<string, string> { ["amount"] = "1250.50" }).GetAttribute("amount")); }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void GetAttributeConvertsOrGivesDefault()
    {
        var item = new XItem();
        item.SetAttribute("amount", "42");
        item.SetAttribute("name", "abc");

        Assert.Equal(42, item.GetAttribute<int>("amount"));
        Assert.Equal(42, item.GetAttribute<int?>("amount"));
        Assert.Equal("42", item.GetAttribute<string>("amount"));
        // abc cannot become an int, so the default 0 comes back instead of an exception.
        Assert.Equal(0, item.GetAttribute<int>("name"));
        Assert.Null(item.GetAttribute<string>("missing"));
    }

    [Fact]
    public void DynamicMembersReadAndWriteAttributes()
    {
        // Used as a dynamic object, member access reads and writes attributes, and an unknown
        // member gives null.
        dynamic item = new XItem();
        item.code = "7";
        ((XItem)item).SetAttribute("name", "Cash");

        Assert.Equal("7", (string)item.code);
        Assert.Equal("Cash", (string)item.name);
        Assert.Null(item.missing);
    }

    [Fact]
    public void ToDtoLinksItemsToTheirGroup()
    {
        var dto = XMLParser.ParseXmlString(Archive, "Documents").ToDto();

        Assert.Equal("Transit 17", dto.name);
        var group = dto.XGroups[0];
        // A group's Displayname is its stringid, and HasChildren is true once the group has items.
        Assert.Equal(("customs", 3, true), (group.Displayname, group.Items.Count, group.HasChildren));
        var item = group.Items[0];
        Assert.Same(group, item.Parent);
        Assert.Equal(("1", "Declaration", "customs", 1250.50m), (item.Id, item.name, item.ParentId, item.Properties["amount"]));
        var guid = Guid.NewGuid().ToString();
        // Id is taken from the id attribute as text, so a guid id stays the same string.
        Assert.Equal(guid, new XItem(new Dictionary<string, string> { ["id"] = guid }).ToDto(group).Id);
    }

    [Fact]
    public void DtosRaisePropertyChangedOnlyOnAChange()
    {
        var tree = new XTreeDto();
        var group = new XGroupDto();
        var item = new XItemDto();
        var changes = new List<string>();
        PropertyChangedEventHandler record = (_, e) => changes.Add(e.PropertyName);
        tree.PropertyChanged += record;
        group.PropertyChanged += record;
        item.PropertyChanged += record;

        tree.name = "a"; tree.name = "a";
        group.IsExpanded = true; group.IsExpanded = false;
        item.Parent = group; item.Parent = group;

        // Each pair of assignments records exactly one event, and setting tree.name to the same
        // value a second time raises nothing.
        Assert.Equal(new[] { "name", "IsExpanded", "Parent" }, changes);
    }

    [Fact]
    public void JsonWritesTheDtoTreeWithoutACycle()
    {
        var json = JsonSerializer.Serialize(XMLParser.ParseXmlString(Archive, "Documents").ToDto());

        using var doc = JsonDocument.Parse(json);
        var item = doc.RootElement.GetProperty("XGroups")[0].GetProperty("Items")[0];
        Assert.Equal("customs", item.GetProperty("ParentId").GetString());
        // Items expose ParentId but not Parent in the JSON, so the link from item back to group
        // does not loop.
        Assert.False(item.TryGetProperty("Parent", out _));
    }
}
