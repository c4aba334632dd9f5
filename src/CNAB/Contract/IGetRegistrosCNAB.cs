using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.CNAB.Contract
{
    /// <summary>
    /// Indica a capacidade de fornecer uma lista somente de registros de remessa/retorno
    /// </summary>
    public interface IGetRegistrosCNAB
    {
        /// <summary>
        /// Gets acesso a lista de todos os registros CNAB (envelope, header, trailler etc)
        /// </summary>
        /// <remarks>
        /// Cada CNAB tem suas peculiaridades (lotes x registros).
        /// O propósito principal da lista é facilitar a identificação o registro de acordo com a propriedade da interface IItemDeRegistro Tipo.
        /// </remarks>
        public List<ICNABItem> Registros { get; }
    }
}
