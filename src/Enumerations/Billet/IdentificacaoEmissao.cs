namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// Registra quem fica repsonsavel pela emissão da cobrança, se o banco emissor ou o cliente cedente
    /// </summary>
	public enum IdentificacaoEmissao : short
    {
        /// <summary>
        /// Cliente is zero, so an unset value means the client issues.
        /// </summary>
        Cliente = 0,
        Banco = 1
	}
}
