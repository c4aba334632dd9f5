using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract.Varredura;
using DraroLix.Solutions.Primitives.Enumerations;
using System.Linq;

namespace DraroLix.Solutions.Primitives.ThirdParties.Itau
{
    /// <summary>
    /// Turns a scan file into a CNAB 240 return file holding exactly one batch of detail records.
    /// </summary>
    public sealed class VarreduraFileReader : IVarreduraFileReader
    {
        /// <summary>
        /// A missing wrapper reads as empty content.
        /// </summary>
        public string FileContent => FileWrapper?.Content ?? "";
        public CNAB.FileWrapper FileWrapper { get; private set; }

        public VarreduraFileReader(CNAB.FileWrapper fileWrapper)
        => FileWrapper = fileWrapper;

        /// <summary>
        /// The scan lines always carry a CNPJ payer, so the file header's inscription is a CNPJ.
        /// </summary>
        public ArquivoCNAB240 Read()
        => VarreduraArquivo.Criar(Banco.Itau, FileWrapper, VarreduraLine.ReadAllLines(fileContent: FileContent).ToList());
    }
}
