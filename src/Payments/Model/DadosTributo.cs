namespace DraroLix.Solutions.Primitives.Payments.Model
{
    /// <summary>
    /// Dados de um pagamento de tributo
    /// </summary>
    public class DadosTributo
    {
        /// <summary>
        /// Identificador do FGTS
        /// </summary>
        public string IdentificadorFGTS { get; set; }
    }
}
