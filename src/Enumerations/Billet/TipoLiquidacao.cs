/*
 * Records how a title was settled, as a short from 0 to 8 with Desconhecido as the default.
 * LiquidadoMasNaoIdentificado (1) is a separate value from it.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// Registra como o título foi liquidado
    /// </summary>
    public enum TipoLiquidacao : short
    {
        Desconhecido = 0,
        LiquidadoMasNaoIdentificado = 1,
        LiquidadoViaPIX = 2,
        LiquidadoViaDebitoEmConta = 3,
        LiquidadoViaCheque = 4,
        LiquidadoViaRemessa = 5,
        LiquidadoViaCartorio = 6,
        LiquidadoNoBancoEmissor=7,
        LiquidadoEmBancoDiferente=8
    }
}
