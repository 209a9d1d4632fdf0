using System;
using Newtonsoft.Json;

namespace Fenberia.Data.Extensions
{
    /// <summary>
    /// Writes a bool as 1 or 0 in JSON.
    /// </summary>
    public class JsonBoolConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((bool) value ? 1 : 0);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A token whose text is exactly "1", or JSON true, reads as true; "0", false and null
            // read as false.
            return reader.Value is bool value ? value : reader.Value?.ToString() == "1";
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof (bool);
        }
    }
}
