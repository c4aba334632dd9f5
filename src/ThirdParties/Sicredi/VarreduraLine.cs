/*
 * Turns a semicolon-separated scan export into DetalheSegmentoDDA records, one for each non-empty
 * line after the first. ReadAllLines splits the text into lines, drops the first line, and passes
 * each remaining line to LineToDDALine. LineToDDALine reads each field by its fixed column
 * position and hands the field to small converters for dates, pt-BR decimals and code-to-enum
 * mappings. The sequence is lazy, so a malformed line throws only when enumeration reaches it.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using Unimake;
using Unimake.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DraroLix.Solutions.Primitives.ThirdParties.Sicredi
{
    /// <summary>
    /// Extends DetalheSegmentoDDA, so each parsed line can be used wherever a DDA detail segment is
    /// expected; it adds only static parsing helpers.
    /// </summary>
    class VarreduraLine : DetalheSegmentoDDA
    {
        /// <summary>
        /// Fields are taken by position from index 0 to 36, so a line with fewer than 37 fields
        /// throws IndexOutOfRangeException and any fields past index 36 are ignored.
        /// </summary>
        static VarreduraLine LineToDDALine(string line)
        {
            // Split keeps empty entries, so column positions stay aligned when optional fields are
            // blank; for example "a;;c" yields three fields with "" in the middle.
            var campos = line.Split(';');
            return new VarreduraLine
            {
                CodigoBanco = campos[0].ToEnum<Banco>(true),
                NomeBanco = campos[1],
                CodigoBarras = campos[2],
                LinhaDigitavel = campos[3],
                NomeBeneficiario = campos[4],
                TipoBeneficiario = campos[5].ToEnum<TipoDeInscricao>(true),
                CNPJCPFBeneficiario = campos[6],
                AgenciaClientePagador = campos[7],
                ContaClientePagador = campos[8],
                NomePagador = campos[9],
                TipoPessoaPagador = campos[10].ToEnum<TipoDeInscricao>(true),
                CNPJCPFPagador = campos[11],
                NomeSacado = campos[12],
                TipoIdentificacaoSacado = campos[13].ToEnum<TipoDeInscricao>(true),
                IdentificacaoSacado = campos[14],
                EspecieDocumento = ToEspecieDocumento(campos[15]),
                NumeroDocumento = campos[16],
                DataEmissao = ToDateTime(campos[17]),
                DataLimitePagamento = ToDateTime(campos[18]),
                Valor = ToDecimal(campos[19]),
                DataDeVencimento = ToDateTime(campos[20]),
                TipoDesconto = ToTipoDesconto(campos[21]),
                DataDesconto = ToDateTime(campos[22]),
                ValorPercentualDesconto = ToDecimal(campos[23]),
                TipoDesconto2 = ToTipoDesconto(campos[24]),
                DataDesconto2 = ToDateTime(campos[25]),
                ValorPercentualDesconto2 = ToDecimal(campos[26]),
                TipoDesconto3 = ToTipoDesconto(campos[27]),
                DataDesconto3 = ToDateTime(campos[28]),
                ValorPercentualDesconto3 = ToDecimal(campos[29]),
                ValorAbatimento = ToDecimal(campos[30]),
                TipoJuros = ToTipoJuros(campos[31]),
                DataJuros = ToDateTime(campos[32]),
                ValorPercentualJuros = ToDecimal(campos[33]),
                TipoMulta = ToTipoMulta(campos[34]),
                DataMulta = ToDateTime(campos[35]),
                ValorPercentualMulta = ToDecimal(campos[36]),

            };
        }

        /// <summary>
        /// Only an 8-character value is parsed as yyyyMMdd, and ParseExact throws FormatException
        /// if those characters are not a valid date of that form. Blank values, null and strings of
        /// any other length all give null, which marks the date as absent.
        /// </summary>
        static DateTime? ToDateTime(string value)
        {
            if (value?.Length == 8)
            { return DateTime.ParseExact(value, "yyyyMMdd", null); }

            return null;
        }

        /// <summary>
        /// Blank or whitespace input yields 0 rather than throwing. Otherwise pt-BR rules apply,
        /// where the comma is the decimal separator and the dot groups thousands, so "1.234,56"
        /// becomes 1234.56. Non-numeric text throws FormatException.
        /// </summary>
        static decimal ToDecimal(string value)
        => string.IsNullOrWhiteSpace(value) ? 0M : Convert.ToDecimal(value: value, provider: new CultureInfo("pt-BR"));

        /// <summary>
        /// Numeric species codes 1 to 29 map to specific EspecieTitulo members, and 26, 30 and 99
        /// all map to Outros. Any other value falls back to ToEnum on the raw text, so names or
        /// codes outside this table go through that conversion.
        /// </summary>
        static EspecieTitulo ToEspecieDocumento(string value)
        {
            switch (value.ToInt())
            {
                case 1:
                    return EspecieTitulo.Cheque;
                case 2:
                    return EspecieTitulo.DuplicataMercantil;
                case 3:
                    return EspecieTitulo.DuplicataMercantilIndicacao;
                case 4:
                    return EspecieTitulo.DuplicataServico;
                case 5:
                    return EspecieTitulo.DuplicataServicoIndicacao;
                case 6:
                    return EspecieTitulo.DuplicataRural;
                case 7:
                    return EspecieTitulo.LetraCambio;
                case 8:
                    return EspecieTitulo.NotaCreditoComercial;
                case 9:
                    return EspecieTitulo.NotaCreditoExportacao;
                case 10:
                    return EspecieTitulo.NotaCreditoIndustrial;
                case 11:
                    return EspecieTitulo.NotaCreditoRural;
                case 12:
                    return EspecieTitulo.NotaPromissoria;
                case 13:
                    return EspecieTitulo.NotaPromissoriaRural;
                case 14:
                    return EspecieTitulo.TriplicataMercantil;
                case 15:
                    return EspecieTitulo.TriplicataServico;
                case 16:
                    return EspecieTitulo.NotaSeguro;
                case 17:
                    return EspecieTitulo.Recibo;
                case 18:
                    return EspecieTitulo.Fatura;
                case 19:
                    return EspecieTitulo.NotaDebito;
                case 20:
                    return EspecieTitulo.ApoliceSeguro;
                case 21:
                    return EspecieTitulo.MensalidadeEscolar;
                case 22:
                    return EspecieTitulo.ParcelaConsorcio;
                case 23:
                    return EspecieTitulo.NotaFiscal;
                case 24:
                    return EspecieTitulo.DocumentoDivida;
                case 25:
                    return EspecieTitulo.CedulaProdutoRural;
                case 26:
                    return EspecieTitulo.Outros;
                case 27:
                    return EspecieTitulo.DividaAtivaEstados;
                case 28:
                    return EspecieTitulo.DividaAtivaMunicipios;
                case 29:
                    return EspecieTitulo.DividaAtivaUniao;
                case 30:
                    return EspecieTitulo.Outros;
                case 99:
                    return EspecieTitulo.Outros;
                default:
                    return value.ToEnum<EspecieTitulo>(true);
            }
        }

        /// <summary>
        /// Discount-type codes 0 to 7 map explicitly, with 0 meaning NaoConsta. Any other value is
        /// handed to ToEnum on the raw text. The same converter serves all three discount slots of
        /// a line.
        /// </summary>
        static TipoDesconto ToTipoDesconto(string value)
        {
            switch (value.ToInt())
            {
                case 0:
                    return TipoDesconto.NaoConsta;
                case 1:
                    return TipoDesconto.ValorFixoAteDataInformada;
                case 2:
                    return TipoDesconto.PercentualAteDataInformada;
                case 3:
                    return TipoDesconto.ValorPorAntecipacaoDiaCorrido;
                case 4:
                    return TipoDesconto.ValorPorAntecipacaoDiaUtil;
                case 5:
                    return TipoDesconto.PercentualSobreValorNominalDiaCorrido;
                case 6:
                    return TipoDesconto.PercentualSobreValorNominalDiaUtil;
                case 7:
                    return TipoDesconto.Cancelamento;
                default:
                    return value.ToEnum<TipoDesconto>(true);
            }
        }

        /// <summary>
        /// Codes 0 and 5 both map to Isento, so the interest type alone cannot tell those two
        /// inputs apart after parsing.
        /// </summary>
        static TipoJuros ToTipoJuros(string value)
        {
            switch (value.ToInt())
            {
                case 0:
                    return TipoJuros.Isento;
                case 1:
                    return TipoJuros.ValorPorDia;
                case 2:
                    return TipoJuros.Percentual;
                case 3:
                    return TipoJuros.PercentualPorMes;
                case 4:
                    return TipoJuros.PercentualPorAno;
                case 5:
                    return TipoJuros.Isento;
                default:
                    return value.ToEnum<TipoJuros>(true);
            }
        }

        /// <summary>
        /// Only codes 0 to 2 map explicitly; every other value goes through ToEnum on the raw text.
        /// </summary>
        static TipoMulta ToTipoMulta(string value)
        {
            switch (value.ToInt())
            {
                case 0:
                    return TipoMulta.SemMulta;
                case 1:
                    return TipoMulta.ValorFixo;
                case 2:
                    return TipoMulta.Percentual;
                default:
                    return value.ToEnum<TipoMulta>(true);
            }
        }

        /// <summary>
        /// Listing "\r\n" before "\r" and "\n" makes a Windows line ending count as one break.
        /// RemoveEmptyEntries drops blank lines, including a trailing one. Skip(1) then discards
        /// the first remaining line, the header row, so a file holding only that row yields an
        /// empty sequence.
        /// </summary>
        internal static IEnumerable<VarreduraLine> ReadAllLines(string fileContent)
        => fileContent.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                           .Skip(1)
                           .Select(line => LineToDDALine(line: line));
    }
}
