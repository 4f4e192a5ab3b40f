using System.Net;
using Newtonsoft.Json;

namespace Velrarix.CMS.ApiLibrary.Helpers;

/// <summary>
/// Reads and writes an <see cref="IPAddress"/> as its text form ("192.0.2.1", "2001:db8::1");
/// null and empty text read as null.
/// </summary>
public class IPAddressConverter : JsonConverter
{
    public override bool CanConvert(Type objectType)
    {
        return objectType == typeof(IPAddress);
    }

    public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
    {
        var text = reader.Value?.ToString();
        return string.IsNullOrWhiteSpace(text) ? null : IPAddress.Parse(text);
    }

    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
        writer.WriteValue(value?.ToString());
    }
}
