/*
 * Holds payer data for Newtonsoft.Json and keeps a single registration number that is written out
 * as either "cpf" or "cnpj" depending on its length. Inscricao removes "-", "." and "/" whenever
 * it is set. The private CPF and CNPJ properties read and write through Inscricao, and the
 * ShouldSerialize methods leave out whichever of the two is blank.
 */
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace DraroLix.Solutions.Primitives.PIX.Models
{
    public sealed class Devedor
    {
        private string _inscricao;

        /// <summary>
        /// More than 11 characters after stripping counts as a CNPJ. For example, a 14-digit value
        /// is read here while CPF returns "". Because cpf, cnpj and inscricao all write the same
        /// field, the last of them read from JSON wins.
        /// </summary>
        [JsonProperty("cnpj")] private string CNPJ { get => (Inscricao?.Length ?? 0) > 11 ? Inscricao : ""; set => Inscricao = value; } 

        [JsonProperty("cpf")] private string CPF { get => (Inscricao?.Length ?? 0) <= 11 ? Inscricao : ""; set => Inscricao = value; } 

        [JsonProperty("cep")]
        public string CEP { get; set; }

        [JsonProperty("cidade")]
        public string Cidade { get; set; }

        [JsonProperty("inscricao")]
        public string Inscricao
        {
            get => _inscricao;
            // A null value is stored as "", so once assigned Inscricao never returns null.
            set => _inscricao = Regex.Replace(value ?? "", "[-./]", "");
        }

        [JsonProperty("logradouro")]
        public string Logradouro { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("uf")]
        public string UF { get; set; }

        public bool ShouldSerializeCNPJ()
        {
            return !string.IsNullOrWhiteSpace(CNPJ);
        }

        public bool ShouldSerializeCPF()
        {
            return !string.IsNullOrWhiteSpace(CPF);
        }
    }
}
