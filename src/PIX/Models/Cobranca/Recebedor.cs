/*
 * Holds the receiver's name, documents and address under the lower-case JSON field names of a
 * dynamic PIX QR Code payload.
 */
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.PIX.Models.Cobranca
{
    /// <summary>
    /// Recebedor da cobrança, como vem no payload de um QR Code dinâmico
    /// </summary>
    public class Recebedor
    {
        [JsonProperty("cep")]
        public string CEP { get; set; }

        [JsonProperty("cidade")]
        public string Cidade { get; set; }

        /// <summary>
        /// CNPJ and CPF are separate string fields, and the model itself does not require either
        /// one to be filled.
        /// </summary>
        [JsonProperty("cnpj")]
        public string CNPJ { get; set; }

        [JsonProperty("cpf")]
        public string CPF { get; set; }

        [JsonProperty("logradouro")]
        public string Logradouro { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("nomeFantasia")]
        public string NomeFantasia { get; set; }

        [JsonProperty("uf")]
        public string UF { get; set; }
    }
}
