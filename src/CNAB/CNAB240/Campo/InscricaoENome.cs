using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Inscrição do favorecido e nome (CC / TED / DOC)
    /// </summary>
    public class InscricaoENome : InscricaoENomeBase
    {
        /// <summary>
        /// The name field is 40 columns; the base class uses this width when reading and writing.
        /// </summary>
        protected override byte TamanhoDoCampoNome => 40;

        public InscricaoENome(string substring) : base(substring) { }
        public InscricaoENome() : base() { }
    }
}
