using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract.Varredura;
using DraroLix.Solutions.Primitives.Enumerations;
using System.Linq;

namespace DraroLix.Solutions.Primitives.ThirdParties.Sicredi
{
    /// <summary>
    /// Turns a Sicredi DDA scan (a ';' separated file) into a CNAB 240 return file holding one batch of detail records.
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
        /// True for a Sicredi scan: bank 748 in the name and content that is not CNAB. A name out
        /// of the pattern leaves the bank unset, so it gives false.
        /// </summary>
        public static bool IsVar(CNAB.FileWrapper fileWrapper)
        => fileWrapper.Banco == Banco.Sicredi && !fileWrapper.IsCNAB().isCNAB;

        public ArquivoCNAB240 Read()
        => VarreduraArquivo.Criar(Banco.Sicredi, FileWrapper, VarreduraLine.ReadAllLines(fileContent: FileContent).ToList());
    }
}
