using DraroLix.Solutions.Primitives.CNAB.Contract;
using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract
{
    /// <summary>
    /// Interface que define o contrato do lote no padrão do CNAB 240
    /// </summary>
    public interface ILote : IInitializable, IValidateable, IWritableContent
    {
        #region Propriedades

        /// <summary>
        /// Gets or sets o segmento do header do lote
        /// </summary>
        public IRegistroHeaderDeLote Header { get; set; }

        /// <summary>
        /// Gets or sets lista de registros do lote
        /// </summary>
        public List<IRegistroDetalhe> Registros { get; set; }

        /// <summary>
        /// Gets or sets o trailer do lote
        /// </summary>
        public IRegistroTrailerDeLote Trailer { get; set; }

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Conta a quantidade total de registros no lote.
        /// Header + Trailer + Detalhes
        /// </summary>
        /// <returns>Número total de registros no lote</returns>
        public int ContarQuantidadeDeRegistros();

        /// <summary>
        /// Method to totalize the batch
        /// </summary>
        public void Totalize();

        /// <summary>
        /// Atualiza o contador em cada um dos segmentos do lote
        /// </summary>
        public void SetCounters();

        #endregion Métodos
    }
}
