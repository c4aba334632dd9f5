using DraroLix.Solutions.Primitives.Enumerations;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Avalista do pagador do boleto.
    /// </summary>
    public class Avalista
    {
        /// <summary>
        /// Endereço do da Pessoa (Física ou Jurídica)
        /// </summary>
        public Endereco Endereco { set; get; }
        
        /// <summary>
        /// Número da inscrição ControlDV.
        /// </summary>
        public string Inscricao { set; get; }

        /// <summary>
        /// (Opcional) Nome do Pessoa
        /// </summary>
        public string Nome { set; get; }

        /// <summary>
        /// Tipo da inscrição (1 - CPF, 2 - CNPJ).
        /// </summary>
        public TipoDeInscricao TipoInscricao { set; get; }
    }
}
