using DraroLix.Solutions.Primitives.CNAB.Contract;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract
{
    /// <summary>
    /// Interface que define o contrato de um trailer do lote no padrão do CNAB 240
    /// </summary>
    public interface IRegistroTrailerDeLote : IRegistro, IItemDeRegistro
    {
        #region Métodos

        /// <summary>
        /// Realiza a totalizacão do trailer
        /// </summary>
        /// <param name="lote">Instância do lote que contém o trailer</param>
        public void Totalize(ILote lote);

        #endregion Métodos
    }
}
