using System.ComponentModel.DataAnnotations;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Dados da agência.
    /// </summary>
    public class Agencia
    {
        /// <summary>
        /// O valor depende do SLA que foi enviado pelo banco "response.bank_code"
        /// </summary>
        [Required]
        public string DigitoVerificador { set; get; }

        /// <summary>
        /// O valor depende do SLA que foi enviado pelo banco "response.bank_code"
        /// </summary>
        [Required]
        public int? Numero { set; get; }

        /// <summary>
        /// Valida os valores do objeto respeitando
        /// o tamanho máximo ou mínimo em caractéres de cada propriedade.
        /// </summary>
        public void Validate()
        {
            // A null number is reported as missing first; the second call only runs when a value
            // exists.
            Numero.ValidateRequiredIfNull(nameof(Numero));

            Numero?.ValidateRequiredField(nameof(Numero));

            DigitoVerificador
                .ValidateRequiredField(nameof(DigitoVerificador));
        }
    }
}
