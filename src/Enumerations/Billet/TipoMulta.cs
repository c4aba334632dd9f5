namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// Tipo de Multa que deverão ser calculadas para o titulo
    /// </summary>
    public enum TipoMulta : short
    {
        /// <summary>
        /// Título não possui multa
        /// </summary>
        SemMulta = 0,
        /// <summary>
        /// Valor fixo, pode ser customizado com percentual na instrução do banco
        /// </summary>
        ValorFixo = 1,
        /// <summary>
        /// Percentual
        /// </summary>
        Percentual = 2,
        /// <summary>
        /// Percentual por mês
        /// </summary>
        PercentualMes = 3
    }
}
