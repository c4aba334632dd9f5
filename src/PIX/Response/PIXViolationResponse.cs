/*
 * Maps PIX error bodies of several shapes onto one object. PIXViolation holds one rejected
 * property with its reason and value. PIXViolationResponse funnels detail, erroMsg,
 * error_description, httpMessage and message into the single Message value, and status into
 * HttpCode.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.PIX.Response
{
    public class PIXViolation
    {
        [JsonProperty("propriedade")]
        public string Propriedade { get; set; }

        [JsonProperty("razao")]
        public string Razao { get; set; }

        [JsonProperty("valor")]
        public string Valor { get; set; }
    }

    public class PIXViolationResponse
    {
        [JsonProperty("correlationId")]
        public string CorrelationId { get; set; }

        /// <summary>
        /// All the message aliases share Message, so whichever of these keys appears last in the
        /// JSON overwrites the others, and on output each alias repeats the same text.
        /// </summary>
        [JsonProperty("detail")]
        public string Detail { get => Message; set => Message = value; }

        [JsonProperty("erroMsg")]
        public string ErroMsg { get => Message; set => Message = value; }

        [JsonProperty("error_description")]
        public string ErrorDescription { get => Message; set => Message = value; }

        [JsonProperty("httpCode")]
        public int HttpCode { get; set; }

        [JsonProperty("httpMessage")]
        public string HttpMessage { get => Message; set => Message = value; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("moreInformation")]
        public string MoreInformation { get; set; }

        /// <summary>
        /// Falls back to 400 when HttpCode is zero or negative; for example, a body with httpCode 0
        /// reports Status 400.
        /// </summary>
        [JsonProperty("status")]
        public int Status { get => HttpCode > 0 ? HttpCode : 400; set => HttpCode = value; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("violacoes")]
        public List<PIXViolation> Violacoes { get; set; }
    }
}
