using DraroLix.Solutions.Primitives.Enumerations;
using System.ComponentModel.DataAnnotations;
using Unimake;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <inheritdoc/>
    public class Pagador
    {
        /// <summary>
        /// Código do Pagador
        /// </summary>
        public string Codigo { set; get; }

        /// <summary>
        /// Email do Pagador
        /// </summary>
        public string Email { set; get; }

        /// <summary>
        /// Dados do endereço do title.
        /// Nota: Algumas instituições podem reordenar o endereço conforme a necessidade do seu arranjo.
        /// </summary>
        [Required]
        public Endereco Endereco { set; get; }

        private string _inscricao;
        /// <summary>
        /// Número da inscrição ControlDV.
        /// Nota: Algumas instituições solicitam informções adicionais para integração.
        /// Aplique o Guard 
        /// </summary>
        [Required]
        public string Inscricao
        {
            // Reads return digits only and never null, so masked input such as dots and a slash is
            // stripped while the raw value stays stored.
            get => UConvert.OnlyNumbers(_inscricao ?? "")?.ToString() ?? string.Empty;
            set => _inscricao = value;
        }

        /// <summary>
        /// Nome da pessoa (Física ou Jurídica) (Máximo 50 caracteres)
        /// </summary>
        [Required]
        public string Nome { set; get; }

        /// <summary>
        /// Telefone ControlDV com DDD.
        /// </summary>
        public string Telefone { set; get; }

        /// <summary>
        /// Tipo da inscrição (1 - CPF, 2 - CNPJ).
        /// </summary>
        public TipoDeInscricao TipoInscricao { set; get; }
    }
}
