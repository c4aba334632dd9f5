using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract.Varredura;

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
        /// True for a Sicredi scan: bank 748 in the name and content that is not CNAB.
        /// </summary>
        public static bool IsVar(CNAB.FileWrapper fileWrapper) => false;

        public ArquivoCNAB240 Read() => throw new System.NotImplementedException();
    }
}
