using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations
{
    /// <summary>
    /// Enumerador que trás as versões de interface programação de cada banco
    ///     Os valores da enum banco tem como base o código do banco na compensação 
    /// </summary>
    public enum Banco : short
    {
        /// <summary>
        /// Desconhecido, não implementado
        /// </summary>
        [Description("Desconhecido")]
        Desconhecido = 0,
        /// <summary>
        /// Numbers are the bank's compensation code. Leading zeros are decimal in C#, so 033 is 33.
        /// Nexxera uses short.MaxValue, which lies outside the three-digit code range.
        /// </summary>
        [Description("Banco Do Brasil")]
        BancoDoBrasil = 001,
        [Description("Santander")]
        Santander = 033,
        [Description("Banrisul")]
        Banrisul = 041,
        [Description("Ailos")]
        Ailos = 085,
        [Description("Caixa Econômica Federal")]
        CaixaEconomicaFederal = 104,
        [Description("Bradesco")]
        Bradesco = 237,
        [Description("Itau")]
        Itau = 341,
        [Description("HSBC")]
        HSBC = 399,
        [Description("Sicredi")]
        Sicredi = 748,
        [Description("Sicoob")]
        Sicoob = 756,
        /// <summary>
        /// Nexxera
        /// </summary>
        [Description("Nexxera")]
        VanNexxera = 32767,
    }
}
