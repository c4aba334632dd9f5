/*
 * Uses a 40-character name field; its parameterless constructor starts with an empty Inscricao16
 * so that a new instance carries a registration.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class InscricaoENome56 : InscricaoENomeBase
    {
        protected override byte TamanhoDoCampoNome => 40;

        public InscricaoENome56()
        {
            Inscricao = new Inscricao16();
        }

        public InscricaoENome56(string substring) : base(substring) { }
    }
}
