/*
 * Newtonsoft.Json converter for decimal, double and float amounts, nullable or not, and for the
 * PIX charge Valor structure. ReadJson turns a null token into null for nullable targets. It then
 * picks a path by target type and token kind, and rethrows any failure as a
 * JsonSerializationException that carries the JSON path. Writing emits amounts as JSON strings
 * with two decimals and a dot, and writes Valor as an object whose discount, interest and fine go
 * back through the serializer.
 */
using DraroLix.Solutions.Primitives.PIX.Models.Cobranca;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using Unimake;

namespace DraroLix.Solutions.Primitives.Json.Converters
{
    public class PIXCobDecimalConverter : JsonConverter
    {
        /// <summary>
        /// A bare string token becomes the whole amount through the Valor constructor, and an
        /// object token is read field by field. Any other token throws, and ReadJson wraps that
        /// exception again.
        /// </summary>
        private static Valor ReadJsonFromValor(JsonReader reader, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.String)
            {
                return new Valor(UConvert.ToDecimal(reader.Value, true));
            }

            if (reader.TokenType == JsonToken.StartObject)
            {
                var jObject = JObject.Load(reader);
                var valor = default(Valor);
                // The other fields are set only when their key is present, so a missing key keeps
                // the default.
                valor.Original = valor.Original == decimal.Zero ? jObject["original"].ToObject<decimal>(serializer) : valor.Original;

                if (jObject["abatimento"] != null)
                {
                    // The lambda fixes T as decimal, so a plain number is read directly. If that
                    // raises a JsonException, the amount is taken from the token's "valorPerc"
                    // field.
                    valor.Abatimento = TryConvertValue(jObject["abatimento"], serializer, (token) =>
                    {
                        return token["valorPerc"] == null ? token.ToObject<decimal>(serializer) : token["valorPerc"].ToObject<decimal>(serializer);
                    });
                }

                if (jObject["desconto"] != null)
                {
                    // The field is first read as a whole Desconto object. If that raises a
                    // JsonException, it is read as a number and wrapped as Desconto.Valor, so
                    // "desconto": 5 gives Valor 5. Zero gives null, which leaves the key out when
                    // writing. Juros and Multa below follow the same pattern.
                    valor.Desconto = TryConvertValue(jObject["desconto"], serializer, (token) =>
                    {
                        var valorDesconto = token.ToObject<decimal>(serializer);
                        return valorDesconto != decimal.Zero ? new Desconto { Valor = valorDesconto } : null;
                    });
                }

                if (jObject["juros"] != null)
                {
                    valor.Juros = TryConvertValue(jObject["juros"], serializer, (token) =>
                    {
                        var valorJuros = token.ToObject<decimal>(serializer);
                        return valorJuros != decimal.Zero ? new Juros { Valor = valorJuros } : null;
                    });
                }

                if (jObject["multa"] != null)
                {
                    valor.Multa = TryConvertValue(jObject["multa"], serializer, (token) =>
                    {
                        var valorMulta = token.ToObject<decimal>(serializer);
                        return valorMulta != decimal.Zero ? new Multa { Valor = valorMulta } : null;
                    });
                }

                return valor;
            }

            throw new JsonSerializationException($"Token inesperado '{reader.TokenType}' ao desserializar o tipo 'Valor'.");
        }

        /// <summary>
        /// Only a JsonException reaches the fallback. Other exceptions, and any thrown by the
        /// fallback itself, go up to the catch in ReadJson.
        /// </summary>
        private static T TryConvertValue<T>(JToken jToken, JsonSerializer serializer, System.Func<JToken, T> onError)
        {
            try
            {
                return jToken.ToObject<T>(serializer);
            }
            catch (JsonException)
            {
                return onError(jToken);
            }
        }

        private static void WriteJsonFromValor(JsonWriter writer, JsonSerializer serializer, Valor valor)
        {
            writer.WriteStartObject();

            // Serializa a propriedade 'original'
            writer.WritePropertyName("original");
            // Written as a string, not a number, with a dot and exactly two decimals whatever the
            // culture: 10.5 becomes "10.50".
            writer.WriteValue(valor.Original.ToString("F2", CultureInfo.InvariantCulture));

            // Serializa a propriedade 'valorLiquidado' quando houver valor ou o serializer não estiver configurado para ignorar valores nulos
            if (valor.ValorLiquidado.HasValue || serializer.NullValueHandling != NullValueHandling.Ignore)
            {
                // Reached when an amount exists or nulls are not ignored. In the second case an
                // explicit null is written.
                writer.WritePropertyName("valorLiquidado");
                writer.WriteValue(valor.ValorLiquidado.HasValue ? valor.ValorLiquidado.Value.ToString("F2", CultureInfo.InvariantCulture) : null);
            }

            // Serializa a propriedade 'desconto' se não for nula
            if (valor.Desconto != null)
            {
                writer.WritePropertyName("desconto");
                serializer.Serialize(writer, valor.Desconto);
            }

            // Serializa a propriedade 'juros' se não for nula
            if (valor.Juros != null)
            {
                writer.WritePropertyName("juros");
                serializer.Serialize(writer, valor.Juros);
            }

            // Serializa a propriedade 'multa' se não for nula
            if (valor.Multa != null)
            {
                writer.WritePropertyName("multa");
                serializer.Serialize(writer, valor.Multa);
            }

            writer.WriteEndObject();
        }


        /// <summary>
        /// Goes through decimal first with the invariant culture, then narrows to double or float.
        /// An unlisted target type gets the decimal.
        /// </summary>
        private object ReadJsonFromNumeric(JsonReader reader, Type objectType)
        {
            var value = Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture);

            // Converte para o tipo especificado
            if (objectType == typeof(decimal) || objectType == typeof(decimal?))
                return value;

            if (objectType == typeof(double) || objectType == typeof(double?))
                return Convert.ToDouble(value);

            if (objectType == typeof(float) || objectType == typeof(float?))
                return Convert.ToSingle(value);

            return value; // Retorna como decimal por padrão
        }

        private object ReadJsonFromString(JsonReader reader, Type objectType)
        {
            // Tenta converter a string em um valor numérico.
            var str = (string)reader.Value;

            // Parsing uses the invariant culture, so the dot is the decimal separator on any
            // machine. A string for an unlisted type is returned unchanged.
            if (objectType == typeof(decimal) || objectType == typeof(decimal?))
                return decimal.Parse(str, CultureInfo.InvariantCulture); //Não usar Convert.ToDecimal(), pois o mesmo depende de CultureInfo

            if (objectType == typeof(double) || objectType == typeof(double?))
                return double.Parse(str, CultureInfo.InvariantCulture);

            if (objectType == typeof(float) || objectType == typeof(float?))
                return float.Parse(str, CultureInfo.InvariantCulture);

            return str; // Retorna como string por padrão.
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal) ||
                   objectType == typeof(decimal?) ||
                   objectType == typeof(double) ||
                   objectType == typeof(double?) ||
                   objectType == typeof(float) ||
                   objectType == typeof(float?) ||
                   objectType == typeof(Valor) ||
                   objectType == typeof(Valor?);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Verifica se o JSON contém um valor nulo e o tipo permite valores nulos
            if (reader.TokenType == JsonToken.Null)
            {
                // Null is accepted only for Nullable<T> targets, including Valor?. A plain decimal
                // or Valor with a null token throws.
                if (Nullable.GetUnderlyingType(objectType) != null)
                    return null;

                throw new JsonSerializationException($"Erro ao desserializar. Não é possível converter nulo para {objectType}.");
            }

            // Desserializa o conteúdo dependendo do tipo JSON
            try
            {
                // Só um token escalar (com Value); um objeto, como o abatimento, chega ao throw final.
                if ((objectType == typeof(decimal) || objectType == typeof(decimal?)) && reader.Value != null) return ReadJsonFromNumeric(reader, objectType);
                // Order matters here. The decimal check above takes any scalar, including a string
                // such as "12.50", which Convert.ToDecimal reads with the invariant culture.
                // Double and float strings fall to the string branch below.
                if (objectType == typeof(Valor) || objectType == typeof(Valor?)) return ReadJsonFromValor(reader, serializer);
                if (reader.TokenType == JsonToken.Integer || reader.TokenType == JsonToken.Float) return ReadJsonFromNumeric(reader, objectType);
                if (reader.TokenType == JsonToken.String) return ReadJsonFromString(reader, objectType);
            }
            catch (Exception ex)
            {
                // The exception ReadJsonFromValor throws for an unexpected token is also caught
                // here and rewrapped with the value and path.
                throw new JsonSerializationException(
                    $"Erro ao desserializar o valor '{reader.Value}' para o tipo {objectType}. Caminho: {reader.Path}", ex);
            }

            throw new JsonSerializationException(
                $"Tipo {objectType} não suportado ou token {reader.TokenType} inválido para o conversor personalizado.");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            try
            {
                if (value is Valor valor)
                {
                    WriteJsonFromValor(writer, serializer, valor);
                    return;
                }

                // F2 follows the current culture but adds no group separators, so only a decimal
                // comma can appear, and it is swapped for a dot: 1234.5 becomes "1234,50", then
                // "1234.50". Failures surface as FormatException.
                writer.WriteValue(Convert.ToDecimal(value).ToString("F2").Replace(",", "."));
            }
            catch (Exception ex)
            {
                throw new FormatException($"Não é possível converter o valor '{value}' em decimal. Path:{writer.Path}", ex);
            }
        }
    }
}
