using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.Exceptions;

/// <summary>
/// Representa uma exceção devolvida no padrão RFC 7807, com mensagem, erros e rastreabilidade.
/// </summary>
public struct ExceptionObject
{
    #region Properties

    /// <summary>
    /// Lista de erros detalhados da exceção.
    /// </summary>
    [JsonProperty("errors")]
    public List<string> Errors { get; set; }

    /// <summary>
    /// Mensagem da exceção, composta pelos erros, pelo título ou pelo tipo.
    /// </summary>
    [JsonProperty("message")]
    public string Message
    {
        // Message comes first from the errors joined one per line, then from Title, and only when
        // Title is blank from Type.
        get
        {
            if (Errors?.Count > 0)
            {
                return Errors.Join(Environment.NewLine);
            }

            if (string.IsNullOrWhiteSpace(Title))
            {
                return Type;
            }

            return Title;
        }
    }

    /// <summary>
    /// Código de status HTTP da exceção.
    /// </summary>
    [JsonProperty("status")]
    public long Status { get; set; }

    /// <summary>
    /// Título da exceção.
    /// </summary>
    [JsonProperty("title")]
    public string Title { get; set; }

    /// <summary>
    /// Identificador de rastreamento da requisição.
    /// </summary>
    [JsonProperty("traceId")]
    public string TraceId { get; set; }

    /// <summary>
    /// Tipo da exceção.
    /// </summary>
    [JsonProperty("type")]
    public string Type { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Returns null for a null token; otherwise gathers "errors" and then "detail", so errors come
    /// before detail in the final message.
    /// </summary>
    private static List<string> ConvertToErrors(JToken jsonToken)
    {
        if (jsonToken is null)
        {
            return null;
        }

        var errors = new List<string>();

        ConvertToErrors(jsonToken["errors"], errors);
        ConvertToErrors(jsonToken["detail"], errors);

        return errors;
    }

    /// <summary>
    /// Walks the token tree recursively: arrays and objects are flattened, and each property
    /// becomes "name:value". Square brackets and line breaks are removed from every entry.
    /// </summary>
    private static void ConvertToErrors(JToken jsonToken, List<string> errors)
    {
        void addAsString(object value) => errors.Add((value?.ToString() ?? "").RemoveChars('[', ']', '\r', '\n'));

        if (jsonToken is null)
        {
            return;
        }

        if (jsonToken.Type == JTokenType.Array)
        {
            foreach (var token in jsonToken)
            {
                ConvertToErrors(token, errors);
            }

            return;
        }

        if (jsonToken.Type == JTokenType.Property)
        {
            var jProperty = jsonToken as JProperty;

            addAsString(string.Format("{0}:{1}", jProperty.Name, jProperty.Last));

            return;
        }

        // If walking an object fails, the whole object is added as one text entry, so a single bad
        // child does not lose the rest of the error.
        if (jsonToken.Type == JTokenType.Object)
        {
            try
            {
                foreach (var token in jsonToken)
                {
                    ConvertToErrors(token, errors);
                }
            }
            catch
            {
                addAsString(jsonToken);
            }

            return;
        }

        addAsString(jsonToken);
    }

    /// <summary>
    /// Converte um conteúdo JSON em um objeto <see cref="ExceptionObject"/>.
    /// </summary>
    /// <param name="json">Conteúdo JSON da exceção retornada pelo backend.</param>
    /// <returns>Instância preenchida com os dados da exceção.</returns>
    public static ExceptionObject FromJson(string json)
    {
        // Any failure here, including a blank input or a body that is not JSON, leads to the
        // fallback object below and never to an exception. Every RFC 7807 member is optional.
        try
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                throw new ArgumentException("'json' cannot be null or whitespace.", nameof(json));
            }

            var jsonObject = JsonConvert.DeserializeObject<JObject>(json);

            // A status that is missing or not a number leaves Status at 0.
            long.TryParse(jsonObject["status"]?.ToString(), out var status);

            return new ExceptionObject
            {
                Status = status,
                Title = jsonObject["title"]?.ToString(),
                TraceId = jsonObject["traceId"]?.ToString(),
                Type = jsonObject["type"]?.ToString() ?? "Exception",
                Errors = ConvertToErrors(jsonObject)
            };
        }
        catch (Exception ex)
        {
            // The fallback uses status 418 and puts the parse error and the raw JSON into Errors
            // so the input can still be traced.
            return new ExceptionObject
            {
                Status = 418,
                Title = "I'm a teapot (não foi possível converter o JSON)",
                TraceId = "Error occurred but was not logged",
                Type = "http://vendor.example/problems?q=I%27m%20a%20teapot%20(n%C3%A3o%20foi%20poss%C3%ADvel%20converter%20o%20JSON)",
                Errors = ["Error: " + ex.Message, "JSON: " + json]
            };
        }
    }

    #endregion
}
