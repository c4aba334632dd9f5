using DraroLix.Solutions.Primitives.Enumerations.Billet;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Define as instruções de protesto e baixa que serão utilizadas na cobrança do boleto.
    /// </summary>
    public class Protesto
    {
        /// <summary>
        /// Identifica o Tipo de protesto a ser adotado.
        /// </summary>
        public TipoProtesto Tipo { set; get; }

        /// <summary>
        /// Identifica o profissional (cartório), informar quantidade de dias para protestar
        /// </summary>
        public int Valor { set; get; }
    }
}
