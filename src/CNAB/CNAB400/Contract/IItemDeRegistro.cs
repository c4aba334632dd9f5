using DraroLix.Solutions.Primitives.CNAB.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract
{
    /// <summary>
    /// Interface base para os registros do arquivo de remessa/retorno no padrão CNAB 400.
    /// Todo registro, independente do tipo consegue responder ao número dele na lista dos registros para
    /// poder fazer manipulações posteriores.
    /// </summary>
    public interface IItemDeRegistro : ICNABItem
    {
        #region Properties

        /// <summary>
        /// Gets or sets o número sequencial do registro no arquivo
        /// </summary>
        /// <remarks>Serve para identificar nos logs a posição exata no arquivo para facilitar correção e/ou depuração</remarks>
        [JsonIgnore]
        public int NumeroSequencialDoRegistroNoArquivo { get; set; }

        /// <summary>
        /// Gets or sets o tipo do registro
        /// </summary>
        public TipoDeRegistro400 Tipo { get; set; }

        #endregion Properties
    }
}
