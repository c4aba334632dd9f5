/*
 * Reads the text of a CNAB 400 return file into a header, detail records and a trailer, using
 * bank-specific classes for the header, the trailer and most type-1 and type-7 details. The header
 * line sets the file's Banco through DefinirBanco, and the factories read that value afterwards,
 * so the header must come before the lines that depend on it. Lines that are not exactly 400
 * characters long after trimming carriage returns are skipped, as are record types other than 0,
 * 1, 4, 7 and 9; Prepare runs once at the end.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400
{
    public class ArquivoCobrancaRetornoCNAB400 : ArquivoBase<Header, Trailer>
    {
        /// <summary>
        /// Tries the three characters at zero-based offset 76 (positions 77 to 79) as a Banco name
        /// or number, then the first three characters; if both fail, Enum.TryParse leaves the
        /// default Banco value.
        /// </summary>
        private static Banco DefinirBanco(string linha)
        {
            if (Enum.TryParse(linha.Substring(76, 3), out Banco banco))
                return banco;

            Enum.TryParse(linha.Substring(0, 3), out banco);
            return banco;
        }

        internal static ArquivoCobrancaRetornoCNAB400 Criar(string conteudoDoArquivo)
        {
            if (string.IsNullOrWhiteSpace(conteudoDoArquivo))
                return null;

            // RemoveEmptyEntries drops blank lines before they reach the length check.
            var lines = conteudoDoArquivo.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            var arquivo = new ArquivoCobrancaRetornoCNAB400();

            void EnsureRegistros()
            {
                if (arquivo.Registros == null)
                    arquivo.Registros = new List<IRegistro>();
            }

            foreach (var linha in lines)
            {
                if (linha.Trim(new[] { '\r' }).Length != 400)
                    continue;

                switch (linha[0])
                {
                    case '0':
                        // Must run before the factories below, which choose their class from
                        // arquivo.Banco.
                        arquivo.Banco = DefinirBanco(linha);
                        arquivo.Header = HeaderFactory.Build(arquivo, linha);
                        arquivo.Nome = arquivo.Header.NomeDaEmpresa;
                        break;
                    case '1':
                        EnsureRegistros();
                        // Positions 109 and 110 hold the occurrence code; codes 69 and 76 become
                        // Transacao1 whatever the bank, and every other code goes through the
                        // bank-specific factory.
                        var codigo = linha.Substring(108, 2);
                        if (codigo == "69" || codigo == "76")
                        {
                            arquivo.Registros.Add(new Transacao1(linha));
                        }
                        else
                        {
                            arquivo.Registros.Add(Detalhe1Factory.Build(arquivo, linha));
                        }
                        break;
                    case '4':
                        EnsureRegistros();
                        arquivo.Registros.Add(new Detalhe4(linha));
                        break;
                    case '7':
                        EnsureRegistros();
                        arquivo.Registros.Add(Detalhe1Factory.Build(arquivo, linha));
                        break;
                    case '9':
                        arquivo.Trailer = TrailerFactory.Build(arquivo, linha);
                        break;
                }
            }

            arquivo.Prepare();

            return arquivo;
        }
    }
}
