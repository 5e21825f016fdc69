using System.Xml.Serialization;

namespace Objects.Tests;

/// <summary>Reads and writes the library's records through XmlSerializer, as the program stores them.</summary>
static class Xml
{
    public static T Read<T>(string xml)
    {
        using var reader = new StringReader(xml);
        return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
    }

    public static string Write<T>(T value)
    {
        using var writer = new StringWriter();
        new XmlSerializer(typeof(T)).Serialize(writer, value);
        return writer.ToString();
    }

    /// <summary>Reads the document, writes it again and reads that back, so both directions are checked.</summary>
    public static T RoundTrip<T>(string xml) => Read<T>(Write(Read<T>(xml)));
}
