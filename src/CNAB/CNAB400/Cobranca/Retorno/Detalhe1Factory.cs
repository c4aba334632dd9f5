/*
 * Picks the Detalhe1 class for a return line from the file's bank: Banco do Brasil, Santander and
 * Sicredi have their own classes, and any other bank gets plain Detalhe1.
 */
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
    public class Detalhe1Factory
    {
        private Detalhe1Factory() { }

        public static Detalhe1 Build(ArquivoCobrancaRetornoCNAB400 arquivo, string linha)
        {
            // arquivo.Banco is nullable and is set when the header line is read; with no value,
            // .Value throws InvalidOperationException.
            switch (arquivo.Banco.Value)
            {
                case Banco.BancoDoBrasil:
                    return new Detalhe1BancoDoBrasil(linha);

                case Banco.Santander:
                    return new Detalhe1Santander(linha);

                case Banco.Sicredi:
                    return new Detalhe1Sicredi(linha);

                default:
                    return new Detalhe1(linha);
            }
        }
    }
}
