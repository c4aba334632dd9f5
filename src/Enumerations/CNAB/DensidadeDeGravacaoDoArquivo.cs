/*
 * Names the two recording densities. Each member's value is the density itself, so casting to int
 * yields 1600 or 6250.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum DensidadeDeGravacaoDoArquivo : int
    {
        [Description("1600 BPI")]
        BPI_1600 = 1600,

        [Description("6250 BPI")]
        BPI_6250 = 6250
    }
}
