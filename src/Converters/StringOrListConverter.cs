/*
 * Lets a JSON property hold either a single string or number, or an array of strings. The property
 * is always read into a list. On writing, a single element is unwrapped again.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DraroLix.Solutions.Primitives.Converters
{
    public sealed class StringOrListConverter : JsonConverter<List<string>>
    {
        public override List<string> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.StartArray) { return JsonSerializer.Deserialize<List<string>>(ref reader); }
            if (reader.TokenType == JsonTokenType.String) { return new List<string> { reader.GetString() }; }
            // A number that is not a whole Int64 makes GetInt64 throw.
            if (reader.TokenType == JsonTokenType.Number) { return new List<string>() { reader.GetInt64().ToString() }; }

            throw new JsonException("Unexpected token when parsing list of strings.");
        }

        public override void Write(Utf8JsonWriter writer, List<string> value, JsonSerializerOptions options)
        {
            // A one-element list is written as a bare string, matching how a bare string is read.
            // Empty and longer lists are written as arrays.
            if (value.Count == 1) { writer.WriteStringValue(value[0]); return; }
            JsonSerializer.Serialize(writer, value);
        }
    }
}
