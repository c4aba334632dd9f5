/*
 * Reads and writes a DateTime-keyed dictionary as a JSON object whose property names are dates in
 * the fixed yyyy-MM-dd form, and leaves each value to the serializer in use.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DraroLix.Solutions.Primitives.Json.Converters
{
    /// <summary>
    /// Escreve e lê um <see cref="Dictionary{DateTime, T}"/> com as chaves somente com a data (yyyy-MM-dd)
    /// </summary>
    public class DateOnlyDictionaryConverter<T> : JsonConverter<Dictionary<DateTime, T>>
    {
        private const string Format = "yyyy-MM-dd";

        public override Dictionary<DateTime, T> ReadJson(JsonReader reader, Type objectType, Dictionary<DateTime, T> existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // A JSON null gives a null dictionary, not an empty one.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var result = new Dictionary<DateTime, T>();

            foreach (var item in serializer.Deserialize<Dictionary<string, T>>(reader))
            {
                // ParseExact with the invariant culture throws FormatException for a key in any
                // other shape, such as "10/03/2025".
                result.Add(DateTime.ParseExact(item.Key, Format, CultureInfo.InvariantCulture), item.Value);
            }

            return result;
        }

        public override void WriteJson(JsonWriter writer, Dictionary<DateTime, T> value, JsonSerializer serializer)
        {
            writer.WriteStartObject();

            foreach (var item in value)
            {
                // Only the date is written, so a key of 10 March 2025 14:30 becomes "2025-03-10"
                // and reads back as midnight.
                writer.WritePropertyName(item.Key.ToString(Format, CultureInfo.InvariantCulture));
                serializer.Serialize(writer, item.Value);
            }

            writer.WriteEndObject();
        }
    }
}
