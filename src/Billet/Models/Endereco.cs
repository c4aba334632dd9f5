using System;
using System.ComponentModel.DataAnnotations;
using System.Text;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Endereço da pessoa.
    /// </summary>
    public class Endereco
    {
        /// <summary>
        /// Bairro do endereço (Máximo 15 caracteres)
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "O bairro do pagador é requerido.")]
        public string Bairro { set; get; }

        /// <summary>
        /// CEP do endereço (Somente números)
        /// </summary>
        [Required]
        public string CEP { set; get; }

        /// <summary>
        /// Municipio do endereço
        /// </summary>
        [Required]
        public string Cidade { set; get; }

        /// <summary>
        /// Complemento do endereço, caso exista (Máximo 15 caracteres)
        /// </summary>
        public string Complemento { set; get; }

        /// <summary>
        /// Logradouro onde mora o pagador do título (Máximo 30 caracteres)
        /// </summary>
        public string Logradouro { set; get; }

        /// <summary>
        /// Número da residência do endereço (Máximo 6 caracteres)
        /// </summary>
        [Required]
        public string Numero { set; get; }

        /// <summary>
        /// Rua onde mora o responsável pelo título (Máximo 30 caracteres)
        /// </summary>
        [Obsolete("Utilize a propriedade 'Logradouro' para receber ou enviar o endereço.", true)]
        public string Rua
        {
            // Rua only forwards to Logradouro, so both names read and write the same value.
            set => Logradouro = value;
            get => Logradouro;
        }

        /// <summary>
        /// Estado do endereço (Somente letras)
        /// </summary>
        [Required]
        public string UF { set; get; }

        /// <summary>
        /// Converte esse objeto para HTML formatado
        /// </summary>
        /// <returns>Texto HTML</returns>
        public string ToHtml()
        {
            var sb = new StringBuilder();

            // Each part is HTML-encoded, so markup in the address shows as text.
            sb.Append(
                WebUtility.HtmlEncode(Logradouro) + ", " +
                WebUtility.HtmlEncode(Numero));

            // The complement and its separator are left out when empty; other null parts render as
            // nothing, which can leave stray separators.
            if (!String.IsNullOrEmpty(Complemento))
                sb.Append(" - " + WebUtility.HtmlEncode(Complemento));

            sb.Append("<br />");

            sb.Append(
                WebUtility.HtmlEncode(Bairro) + " - " +
                WebUtility.HtmlEncode(Cidade) + "/" +
                WebUtility.HtmlEncode(UF) + " - " +
                WebUtility.HtmlEncode(CEP));

            return sb.ToString();
        }

        /// <summary>
        /// Valida os valores do objeto respeitando
        /// o tamanho máximo ou mínimo em caractéres de cada propriedade.
        /// </summary>
        public void Validate()
        {
            Logradouro.ValidateMaxLength(30, nameof(Logradouro));
            Numero.ValidateMaxLength(6, nameof(Numero));
            Complemento.ValidateMaxLength(15, nameof(Complemento));
            Bairro.ValidateMaxLength(15, nameof(Bairro));
            Cidade.ValidateMaxLength(20, nameof(Cidade));
            UF.ValidateMaxLength(2, nameof(UF));
            CEP.ValidateRequiredField(nameof(CEP));
            CEP.ValidateMaxLength(9, nameof(CEP));
            // CEP takes 8 digits, or 9 characters in the form with a hyphen, for example 12345-678.
            CEP.ValidateMinimumLength(nameof(CEP), 8);
        }
    }
}
