/*
 * Names the record types in a byte-backed enum. The default, 0, is Header, and 3, 6 and 8 have no
 * member.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeRegistro400 : byte
    {
        [Description("Header")]
        Header = 0,

        [Description("Detalhe 1 / Transação 1")]
        Detalhe1OuTransacao1 = 1,

        [Description("Detalhe 2 / Complemento Multa")]
        Detalhe2ComplementoMulta = 2,

        [Description("Detalhe 4")]
        Detalhe4 = 4,

        [Description("Detalhe 5 / Cobrança Email ou Dados Sacador Avalista")]
        Detalhe5CobrancaEmailOuDadosSacadorAvalista = 5,

        [Description("Detalhe 7")]
        Detalhe7 = 7,

        /// <summary>
        /// 9 closes the list. ToString yields the member name Trailer, not the description text.
        /// </summary>
        [Description("Trailler")]
        Trailer = 9
    }
}
