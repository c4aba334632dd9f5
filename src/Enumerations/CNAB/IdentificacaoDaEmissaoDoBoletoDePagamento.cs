/*
 * Names who issues the payment slip (bank, client, or bank and client together) and the reissue
 * choices, in a short-backed enum. Values run from 1 to 8 with 6 unused, and 0 is undefined.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum IdentificacaoDaEmissaoDoBoletoDePagamento : short
    {
        [Description("Banco Emite")]
        BancoEmite = 1,

        [Description("Cliente Emite")]
        ClienteEmite = 2,

        [Description("Banco Pré-Emite e Cliente Complementa")]
        BancoPreEmiteEClienteComplementa = 3,

        [Description("Banco Reemite")]
        BancoReemite = 4,

        [Description("Banco Não Reemite")]
        BancoNaoReemite = 5,

        /// <summary>
        /// There is no member for 6, so the values skip from 5 to 7.
        /// </summary>
        [Description("Banco Emitente - Aberta")]
        BancoEmitente_Aberta = 7,

        [Description("Banco Emitente - Auto Envelopavel")]
        BancoEmitente_AutoEnvelopavel = 8
    }
}
