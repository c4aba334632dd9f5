namespace DraroLix.Solutions.Primitives.Enumerations
{
    /// <summary>
    /// Tipos de Contas Bancárias aceitos pelo segmento J e A
    /// </summary>
    public enum TipoContaBancaria : short
    {
        /// <summary>
        /// Outros is zero, so an unset field defaults to Outros.
        /// </summary>
        Outros = 0
        , Corrente = 1
        , Pagamento = 2
        , Salario = 3
        , Poupanca = 4
        , Aplicacao = 5
    }
}
