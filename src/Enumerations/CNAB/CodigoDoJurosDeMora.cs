/*
 * Names three late-interest codes in a short-backed enum: a value per day, a monthly rate, and
 * exempt. 0, the default, has no member.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoDoJurosDeMora : short
    {
        [Description("Valor Por Dia")]
        ValorPorDia = 1,

        [Description("Taxa Mensal")]
        TaxaMensal = 2,

        [Description("Isento")]
        Isento = 3
    }
}
