using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Abstract base that only carries the record sequence number. Subclasses supply the layout.
    /// </summary>
    public abstract class ServicoDetalheVarreduraDDA : CampoBase, ICampoServico
    {
        /// <summary>
        /// Número Sequencial do Registro no Lote
        /// </summary>
        public int NumeroDoRegistro { get; set; }
    }
}
