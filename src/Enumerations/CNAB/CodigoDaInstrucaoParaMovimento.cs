/*
 * Instruction codes for a movement, backed by int, with InclusaoDeRegistroDetalheLiberado = 0 as
 * the default.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoDaInstrucaoParaMovimento
    {
        InclusaoDeRegistroDetalheLiberado = 0,
        InclusaoDoRegistroDetalheBloqueado = 9,
        AlteracaoDoPagamentoLiberadoParaBloqueado_Bloqueio = 10,
        AlteracaoDoPagamentoBloqueadoParaLiberado_Liberacao = 11,
        AlteracaoDoValorDoTitulo = 17,
        AlteracaoDaDataDePagamento = 19,
        PagamentoDiretoAoFornecedor_Baixar = 23,
        ManutencaoEmCarteira_NaoPagar = 25,
        RetiradaDeCarteira_NaoPagar = 27,
        EstornoPorDevolucaoDaCamaraCentralizadora = 33,
        AlegacaoDoPagador = 40,
        /// <summary>
        /// Values are sparse (0, 9 to 11, 17, 19, 23, 25, 27, 33, 40, 99), so check numbers read
        /// from a file with Enum.IsDefined.
        /// </summary>
        ExclusaoDoRegistroDetalheIncluidoAnteriormente = 99
    }
}
