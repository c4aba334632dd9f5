/*
 * Reads a JSON string or integer into a C# string and always writes it back as a JSON string, so
 * numeric ids sent either way end up as text.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DraroLix.Solutions.Primitives.Converters
{
    public sealed class IntegerToStringConverter : JsonConverter<string>
    {
        public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if(reader.TokenType == JsonTokenType.String) { return reader.GetString(); }
            if(reader.TokenType == JsonTokenType.Number)
            { 
                // A whole number in the Int64 range comes back as its decimal text. A fraction or
                // a larger number fails both attempts and falls through to the exception.
                if(reader.TryGetInt64(out long output)) { return output.ToString(); }
                if (reader.TryGetInt32(out int outputInt32)) { return outputInt32.ToString(); }
            }

            // The raw token text is shown, since GetString throws on a token that is not a string.
            var value = System.Text.Encoding.UTF8.GetString(reader.ValueSpan);

            throw new JsonException($"The JSON value could not be converted to System.String. Value: {value}");
        }

        public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
        {
            // A null value is written as an empty JSON string rather than as JSON null.
            writer.WriteStringValue(value ?? string.Empty);
        }
    }
}
