/*
 * Chooses the header class that parses a return file's first line from the bank already set on the
 * file. Banco do Brasil, Santander and Sicredi get their own layouts, and any other bank, listed
 * or not, uses the generic Header.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using DraroLix.Solutions.Primitives.Exceptions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

public class HeaderFactory
{
    private HeaderFactory() { }

    public static Header Build(ArquivoCobrancaRetornoCNAB400 arquivo, string linha)
    {
        switch (arquivo.Banco.Value)
        {
            // A file whose bank is still Desconhecido has no layout to pick, so Build throws
            // instead of guessing. A null arquivo fails before this switch is reached.
            case Banco.Desconhecido:
                throw new DraroLixPrimitiveException("O código do banco é requerido para criação do HEADER mas não foi informado.");
            case Banco.BancoDoBrasil:
                return new HeaderBancoDoBrasil(linha);
            case Banco.Santander:
                return new HeaderSantander(linha);
            case Banco.Banrisul:
            case Banco.Ailos:
            case Banco.CaixaEconomicaFederal:
            case Banco.Bradesco:
            case Banco.Itau:
                return new Header(linha);
            case Banco.Sicredi:
                return new HeaderSicredi(linha);
            case Banco.HSBC:
            case Banco.Sicoob:
            case Banco.VanNexxera:
            default:
                return new Header(linha);
        }
    }
}
