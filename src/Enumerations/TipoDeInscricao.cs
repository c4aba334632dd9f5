namespace DraroLix.Solutions.Primitives.Enumerations
{
    /// <summary>
    /// Tipo de inscrição do beneficiário/pagador
    /// </summary>
    public enum TipoDeInscricao : short
    {
        /// <summary>
        /// Isento ou não informado
        /// </summary>
        IsentoNaoInformado = 0,
        /// <summary>
        /// Cadastro de Pessoa Física
        /// </summary>
        CPF = 1,
        /// <summary>
        /// Cadastro Nacional de Pessoa Jurídica
        /// </summary>
        CNPJ = 2,
        /// <summary>
        /// Programa de Integração Social ou Programa de Formação do Patrimônio do Servidor Público
        /// </summary>
        PIS = 3,
        /// <summary>
        /// Outros
        /// </summary>
        Outros = 9,
    }
}
