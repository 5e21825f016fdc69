/*
 * Tests the untyped readers: DynamicXmlNode through DynamicXmlLoader.Load, XmlNodeModel through
 * XmlDynamicDeserializer.Deserialize, and Documents built from an XElement. The Order sample mixes
 * attributes, text leaves, repeated elements and one unreadable value.
 */
using System.Globalization;
using System.Xml.Linq;

namespace Objects.Tests;

/// <summary>The untyped XML readers: DynamicXmlNode, XmlNodeModel and Documents.</summary>
public class XmlNodeTests
{
    /// <summary>
    /// bad holds text that fits none of the typed readers, for the fallback checks.
    /// </summary>
    const string Order = """
        <Order id="7" total="12.50" date="2024-03-05" bad="x">
          <Customer name="Acme"><Address city="Oslo">Main 1</Address></Customer>
          <Line qty="2">Bolt</Line>
          <Line qty="3">Nut</Line>
        </Order>
        """;

    [Fact]
    public void DynamicXmlNodeReadsPathsAndTypedAttributes()
    {
        var order = DynamicXmlNode.DynamicXmlLoader.Load(Order);

        Assert.Equal("Order", order.Name);
        // An element that only holds children has a null Value.
        Assert.Null(order.Value);
        var address = order.Path("Customer/Address");
        Assert.Equal(("Oslo", "Main 1"), (address.Attr("city"), address.Value));
        // A path gives null whether the last step or an earlier one is missing.
        Assert.Null(order.Path("Customer/Phone"));
        Assert.Null(order.Path("Supplier/Address"));
        Assert.Equal((7, 12.50m, new DateTime(2024, 3, 5)), (order.Int("id"), order.Decimal("total"), order.Date("date")));
        // Missing or unreadable attributes give 0, 0m and DateTime.MinValue rather than throwing.
        Assert.Equal((0, 0m, DateTime.MinValue), (order.Int("bad"), order.Decimal("missing"), order.Date("bad")));
        Assert.Equal(new[] { "Bolt", "Nut" }, order.ChildrenOf("Line").Select(l => l.Value));
        Assert.Equal("Bolt", order.Child("Line").Value);

        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        // Under a culture whose decimal separator is a comma, the total still reads as 12.50.
        try { Assert.Equal(12.50m, order.Decimal("total")); }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void XmlNodeModelKeepsNamesAttributesAndChildrenInOrder()
    {
        var order = XmlNodeModel.XmlDynamicDeserializer.Deserialize(Order);

        Assert.Equal(("Order", null, "7"), (order.Name, order.Value, order.Attributes["id"]));
        // Children keep document order, repeated names included.
        Assert.Equal(new[] { "Customer", "Line", "Line" }, order.Children.Select(c => c.Name));
        Assert.Equal(new[] { "2", "3" }, order.Children.Skip(1).Select(c => c.Attributes["qty"]));
        Assert.Null(order.Children[0].Value);
        Assert.Equal("Main 1", order.Children[0].Children[0].Value);
    }

    [Fact]
    public void DocumentsReadsDocumentElementsAndFiltersByType()
    {
        var documents = Documents.FromXml(XElement.Parse("""
            <Dossier>
              <Document id="1" type="invoice" name="INV-1" account="10" company="3" stakeholder="4" datestart="2024-03-05" subject="March" protocol="P-1" reference="R-1" text="Paid" />
              <Document id="2" type="letter" />
              <Other><Document id="3" type="invoice" /></Other>
              <Document type="Invoice" />
            </Dossier>
            """));

        // Only direct Document children count, so the one under Other is skipped and three remain.
        Assert.Equal(3, documents.Count);
        var first = documents.Items[0];
        Assert.Equal((1, "INV-1", 10, 3, 4), (first.id, first.name, first.accountid, first.companyid, first.stakeholderid));
        Assert.Equal((new DateTime(2024, 3, 5), "March", "P-1", "R-1", "Paid"), (first.date, first.subject, first.protocol, first.reference, first.text));
        // A Document without attributes gets 0, null and the default date.
        Assert.Equal((0, null, default(DateTime)), (documents.Items[2].id, documents.Items[2].name, documents.Items[2].date));
        // Type matching is case-sensitive: invoice finds only id 1, not the document typed
        // Invoice.
        Assert.Equal(new[] { 1 }, documents.GetByType("invoice").Select(d => d.id));
        Assert.Single(documents.GetByType("letter"));
        Assert.Empty(documents.GetByType("memo"));

        // A Document written through XmlSerializer with a guid list attached is read back by
        // FromXml with its name, reference and Type intact.
        var written = Document.FromXml(XElement.Parse(Xml.Write(new Document { name = "INV-5", reference = "R-5", Type = "invoice", guid = new() { new SaveDto() } })));
        Assert.Equal(("INV-5", "R-5", "invoice"), (written.name, written.reference, written.Type));
    }
}
