/*
 * Maps the four PIX charge status strings to StatusCobranca members for Newtonsoft.Json, and
 * writes them back as the same upper-case strings.
 */
using DraroLix.Solutions.Primitives.Enumerations.PIX;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.Json.Converters
{
    /// <summary>
    /// Converte o status da cobrança PIX ("ATIVA", "CONCLUIDA", "REMOVIDA_PELO_USUARIO_RECEBEDOR", "REMOVIDA_PELO_PSP") em <see cref="StatusCobranca"/> e de volta
    /// </summary>
    public class JsonStatusCobrancaConverter : JsonConverter<StatusCobranca>
    {
        /// <summary>
        /// The token value is turned into text, trimmed and upper-cased, so " ativa " still reads
        /// as Ativa. A null token becomes an empty string and, like any other unlisted text, throws
        /// with the JSON path in the message.
        /// </summary>
        public override StatusCobranca ReadJson(JsonReader reader, Type objectType, StatusCobranca existingValue, bool hasExistingValue, JsonSerializer serializer) =>
            $"{reader.Value}".Trim().ToUpperInvariant() switch
            {
                "ATIVA" => StatusCobranca.Ativa,
                "CONCLUIDA" => StatusCobranca.Concluida,
                "REMOVIDA_PELO_USUARIO_RECEBEDOR" => StatusCobranca.RemovidoPeloUsuarioRecebedor,
                "REMOVIDA_PELO_PSP" => StatusCobranca.RemovidoPeloPSP,
                var status => throw new JsonSerializationException($"Status de cobrança '{status}' desconhecido. Caminho: {reader.Path}")
            };

        /// <summary>
        /// Writing accepts only the four listed members; any other value of the enum throws instead
        /// of being written.
        /// </summary>
        public override void WriteJson(JsonWriter writer, StatusCobranca value, JsonSerializer serializer) =>
            writer.WriteValue(value switch
            {
                StatusCobranca.Ativa => "ATIVA",
                StatusCobranca.Concluida => "CONCLUIDA",
                StatusCobranca.RemovidoPeloUsuarioRecebedor => "REMOVIDA_PELO_USUARIO_RECEBEDOR",
                StatusCobranca.RemovidoPeloPSP => "REMOVIDA_PELO_PSP",
                _ => throw new JsonSerializationException($"Status de cobrança '{value}' desconhecido.")
            });
    }
}
