/*
 * Int-backed enum with every member given an explicit value from 0 to 12, so reordering the
 * members leaves the stored numbers unchanged.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Instructions
{
    public enum Instrucao
    {
        /// <summary>
        /// Zero is PedidoDeBaixa, so an unassigned Instrucao field means this member.
        /// </summary>
        PedidoDeBaixa =  0,
        ConcessaoDeDesconto = 1,
        CancelamentoDeDescontoConcedido = 2,
        AlteracaoDeVencimento = 3,
        AlteracaoSeuNumero = 4,
        PedidoDeProtesto = 5,
        SustarProtestoEBaixarTitulo = 6,
        SustarProtestoEManterCarteira = 7,
        AlteracaoOutrosDados = 8,
        ConcessaoAbatimento = 9,
        CancelamentoAbatimentoConcedido = 10,
        AlteracaoDataDesconto = 11,
        AlteracaoDeJuros = 12
    }
}
