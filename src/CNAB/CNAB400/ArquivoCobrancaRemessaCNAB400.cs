/*
 * Turns the text of a CNAB 400 remittance file into one object holding a header, the detail
 * records and a trailer. Criar splits the text on line feeds and keeps only lines that are exactly
 * 400 characters long once carriage returns are trimmed. It picks a record class from each line's
 * first character, and after every line is read it calls Prepare once on the filled object.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Remessa;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400
{
    public class ArquivoCobrancaRemessaCNAB400 : ArquivoBase<Header, Trailer>
    {
        /// <summary>
        /// Returns null for null, empty or whitespace-only text; any other text yields an object,
        /// even when no line passes the length check.
        /// </summary>
        public static ArquivoCobrancaRemessaCNAB400 Criar(string conteudoDoArquivo)
        {
            if (string.IsNullOrWhiteSpace(conteudoDoArquivo))
                return null;

            var lines = conteudoDoArquivo.Split('\n');
            var arquivo = new ArquivoCobrancaRemessaCNAB400();

            // Creates the record list on the first detail line only, so as far as this method goes
            // Registros stays null for text that holds no detail record.
            void EnsureRegistros()
            {
                if (arquivo.Registros == null)
                    arquivo.Registros = new List<IRegistro>();
            }

            foreach (var linha in lines)
            {
                // Lines of any other length, including the empty entries left by a trailing line
                // feed, are skipped without error; the record constructors receive the line as
                // split, with any carriage return kept.
                if (linha.Trim(new[] { '\r' }).Length != 400)
                    continue;

                // Record types other than 0, 1, 2, 4, 5 and 9 are ignored; a second header or
                // trailer replaces the earlier one.
                switch (linha[0])
                {
                    case '0':
                        arquivo.Header = new Header(linha);
                        break;
                    case '1':
                        EnsureRegistros();
                        arquivo.Registros.Add(new Detalhe1(linha));
                        break;
                    case '2':
                        EnsureRegistros();
                        arquivo.Registros.Add(new Detalhe2ComplementoMulta(linha));
                        break;
                    case '4':
                        EnsureRegistros();
                        arquivo.Registros.Add(new Detalhe4(linha));
                        break;
                    case '5':
                        EnsureRegistros();
                        arquivo.Registros.Add(new Detalhe5CobrancaEmailOuDadosSacadorAvalista(linha));
                        break;
                    case '9':
                        arquivo.Trailer = new Trailer(linha);
                        break;
                }
            }

            arquivo.Prepare();

            return arquivo;
        }
    }
}
