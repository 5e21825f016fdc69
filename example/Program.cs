// Reads one section of an XML file into an XTree, turns it into its bindable form and prints it.
// Usage: dotnet run --project example -- example/sample.xml Documents
using Objects;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: Objects.Example <file.xml> <section>");
    return 1;
}

XTree tree = XMLParser.ParseXmlFile(args[0], args[1]);
XTreeDto dto = tree.ToDto();

Console.WriteLine($"Tree: {dto.name}");
foreach (var group in dto.XGroups)
{
    Console.WriteLine($"Group {group.StringId} ({group.Items.Count} items)");
    foreach (var item in group.Items)
        Console.WriteLine($"  {item.Id} {item.name}: " + string.Join(", ", item.Properties.Select(p => $"{p.Key}={p.Value}")));
}
Console.WriteLine("Document types: " + string.Join(", ", tree.GetAllDocumentTypes()));
Console.WriteLine($"Total amount: {tree.GetTotalAmount()}");
return 0;
