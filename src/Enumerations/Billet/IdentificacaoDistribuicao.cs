namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// Registra quem fica repsonsavel pela distribuição da cobrança, se o banco emissor ou o cliente cedente
    /// </summary>
    public enum IdentificacaoDistribuicao : short
    {
        /// <summary>
        /// Cliente is zero, so an unset value means the client distributes.
        /// </summary>
        Cliente = 0,
        Banco = 1
    }
}
