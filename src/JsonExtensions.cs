using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

/// <summary>
/// JSON for local files, written and read with DataContractJsonSerializer.
/// </summary>
internal static class JsonExtensions
{
    internal static string ToJson(object value)
    {
        using var stream = new MemoryStream();

        new DataContractJsonSerializer(value.GetType()).WriteObject(stream, value);

        return Encoding.UTF8.GetString(stream.ToArray());
    }

    internal static T FromJson<T>(string json)
    {
        using var stream = new MemoryStream(Encoding.UTF8.GetBytes(json));

        return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
    }
}
