using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.Contract;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract
{
    /// <summary>
    /// Interface base para os registros do arquivo de remessa/retorno no padrão CNAB 240.
    /// Todo registro, independente do tipo consegue responder ao número dele na lista dos registros para
    /// poder fazer manipulações posteriores.
    /// </summary>
    public interface IItemDeRegistro : ICNABItem
    {
        #region Propriedades

        /// <summary>
        /// Gets or sets o campo que indica o número do controle
        /// </summary>
        /// <remarks>Este campo serve para o controle do banco</remarks>
        public Controle Controle { get; set; }

        #endregion Propriedades
    }
}
