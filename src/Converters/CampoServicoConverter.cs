using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace DraroLix.Solutions.Primitives.Converters;

/// <summary>
/// Conversor de JSON para campos de serviço de cobrança CNAB 240.
/// </summary>
public class CampoServicoConverter : JsonConverter<ICampoServico>
{
    /// <summary>
    /// Lê um campo de serviço a partir do JSON.
    /// </summary>
    /// <param name="reader">Leitor JSON.</param>
    /// <param name="objectType">Tipo do objeto.</param>
    /// <param name="existingValue">Valor existente.</param>
    /// <param name="hasExistingValue">Indica se existe valor anterior.</param>
    /// <param name="serializer">Serializador JSON.</param>
    /// <returns>Instância do campo de serviço ou <see cref="CampoServicoDefault.Default"/> em caso de erro.</returns>
    public override ICampoServico ReadJson(JsonReader reader, Type objectType, ICampoServico existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        // Any read failure, including a value that does not convert to int or char, returns the
        // default field in place of throwing. That keeps one bad field from breaking the whole
        // record.
        try
        {
            var json = JToken.Load(reader);

            // Anything that is not a JSON object, such as null or an array, has already been
            // consumed by JToken.Load and maps to the default.
            if (json.Type != JTokenType.Object)
            {
                return CampoServicoDefault.Default;
            }

            // Missing fields fall back to 0 and a blank segment.
            return
                new CampoServicoDefault
                {
                    NumeroDoRegistro = json["NumeroDoRegistro"]?.Value<int>() ?? 0,
                    Segmento = json["Segmento"]?.Value<char>() ?? ' '
                };
        }
        catch
        {
            return CampoServicoDefault.Default;
        }
    }

    /// <summary>
    /// Escreve o campo de serviço em JSON.
    /// </summary>
    /// <param name="writer">Escritor JSON.</param>
    /// <param name="value">Valor a serializar.</param>
    /// <param name="serializer">Serializador JSON.</param>
    /// <remarks>Usa um serializador sem este conversor, para que ele não seja escolhido de novo para o mesmo valor.</remarks>
    public override void WriteJson(JsonWriter writer, ICampoServico value, JsonSerializer serializer) => JToken.FromObject(value, new JsonSerializer()).WriteTo(writer);
}
