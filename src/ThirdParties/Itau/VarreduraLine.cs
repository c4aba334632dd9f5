/*
 * Reads scan-file content in the CNAB 240 layout into VarreduraLine records. ReadAllLines keeps
 * the lines that carry the fixed prefix and checks the segment letter at index 13. Each G line
 * builds a new record through PrepareG, and the H lines after it complete that same record through
 * PrepareH. The To* helpers turn fixed-width text into dates, amounts in hundredths and
 * enumeration values, falling back to UConvert.ToEnum for codes the switches do not list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraroLix.Solutions.Primitives.ThirdParties.Itau
{
    internal class VarreduraLine : CNAB.CNAB240.Varredura.Registro.DetalheSegmentoDDA
    {
        /// <summary>
        /// Builds a record from a G line and gives every field that PrepareH fills a neutral value,
        /// such as null dates and zero amounts, so a G line with no H line still yields a full
        /// record.
        /// </summary>
        private static VarreduraLine PrepareG(string line)
        {
            // The widths total 240. Index 13 falls on the fifth piece, which is one character wide
            // and holds the segment letter. Pieces 7 to 12 span the same 44 characters that
            // Substring(17, 44) reads as CodigoBarras, so campos[7] is the first three characters
            // of that span.
            var campos = line.Split([3, 4, 1, 5, 1, 1, 2, 3, 1, 1, 4, 10, 25, 1, 15, 30, 8, 15, 15, 2, 15, 5, 1, 10, 1, 2, 8, 15, 1, 8, 15, 1, 2, 8, 1]);
            var banco = Unimake.UConvert.ToEnum<Enumerations.Banco>(campos[7], true, true);

            // Payer fields stay null and TipoPessoaPagador is fixed to CNPJ, because no piece is
            // read for them. campos[33] feeds both DataLimitePagamento and DataJuros.
            return new VarreduraLine
            {
                CodigoBanco = banco,
                NomeBanco = banco.GetDescription(),
                CodigoBarras = line.Substring(17, 44).Trim(),
                LinhaDigitavel = null,
                NomeBeneficiario = campos[15].Trim(),
                TipoBeneficiario = campos[13].ToEnumOrDefault<Enumerations.TipoDeInscricao>(),
                CNPJCPFBeneficiario = campos[14].Trim(),
                AgenciaClientePagador = null,
                ContaClientePagador = null,
                NomePagador = null,
                TipoPessoaPagador = Enumerations.TipoDeInscricao.CNPJ,
                CNPJCPFPagador = null,
                NomeSacado = null,
                TipoIdentificacaoSacado = Enumerations.TipoDeInscricao.IsentoNaoInformado,
                IdentificacaoSacado = null,
                EspecieDocumento = ToEspecieDocumento(campos[25]),
                NumeroDocumento = campos[20].Trim(),
                DataEmissao = ToDateTime(campos[26]),
                DataLimitePagamento = ToDateTime(campos[33]),
                Valor = ToDecimal(campos[17]),
                DataDeVencimento = ToDateTime(campos[16]),
                TipoDesconto = ToTipoDesconto(campos[28]),
                DataDesconto = ToDateTime(campos[29]),
                ValorPercentualDesconto = ToDecimal(campos[30]),
                TipoDesconto2 = Enumerations.Billet.TipoDesconto.NaoConsta,
                DataDesconto2 = null,
                ValorPercentualDesconto2 = 0,
                TipoDesconto3 = Enumerations.Billet.TipoDesconto.NaoConsta,
                DataDesconto3 = null,
                ValorPercentualDesconto3 = 0,
                ValorAbatimento = 0,
                TipoJuros = ToTipoJuros(campos[34]),
                DataJuros = ToDateTime(campos[33]),
                ValorPercentualJuros = ToDecimal(campos[27]),
                TipoMulta = Enumerations.Billet.TipoMulta.SemMulta,
                DataMulta = null,
                ValorPercentualMulta = 0,
                CodigoDeMovimento = campos[6].ToEnumOrDefault<Enumerations.CNAB.CodigoDeMovimento>(),
            };
        }

        /// <summary>
        /// Completes the record from the preceding G line in place, overwriting its placeholder
        /// payer name, second and third discounts, fine and rebate. When several H lines follow one
        /// G line, each one overwrites these fields and adds to the same instruction list.
        /// </summary>
        private static void PrepareH(VarreduraLine varreduraLine, string line)
        {
            // These widths also total 240, and campos[4] again holds the segment letter.
            var campos = line.Split([3, 4, 1, 5, 1, 1, 2, 1, 15, 40, 1, 8, 15, 1, 8, 15, 1, 8, 15, 15, 40, 40]);

            varreduraLine.NomeSacado = campos[9].Trim();
            varreduraLine.TipoIdentificacaoSacado = campos[7].ToEnumOrDefault<Enumerations.TipoDeInscricao>();
            // Leading zeros are stripped, so "000012345678901" becomes "12345678901" and an
            // all-zero value becomes an empty string.
            varreduraLine.IdentificacaoSacado = campos[8].TrimStart('0');
            varreduraLine.TipoDesconto2 = ToTipoDesconto(campos[10]);
            varreduraLine.DataDesconto2 = ToDateTime(campos[11]);
            varreduraLine.ValorPercentualDesconto2 = ToDecimal(campos[12]);
            varreduraLine.TipoDesconto3 = ToTipoDesconto(campos[13]);
            varreduraLine.DataDesconto3 = ToDateTime(campos[14]);
            varreduraLine.ValorPercentualDesconto3 = ToDecimal(campos[15]);
            varreduraLine.TipoMulta = ToTipoMulta(campos[16]);
            varreduraLine.DataMulta = ToDateTime(campos[17]);
            varreduraLine.ValorPercentualMulta = ToDecimal(campos[18]);
            varreduraLine.ValorAbatimento = ToDecimal(campos[19]);

            // Each 40-character instruction piece is added untrimmed, and only when it holds
            // non-blank text, so a record gains zero, one or two entries per H line.
            if (!string.IsNullOrWhiteSpace(campos[20]))
            {
                varreduraLine.Instrucoes.Add(campos[20]);
            }

            if (!string.IsNullOrWhiteSpace(campos[21]))
            {
                varreduraLine.Instrucoes.Add(campos[21]);
            }
        }

        /// <summary>
        /// Only an 8-character value other than "00000000" is parsed, as day, month and four-digit
        /// year. Blank text and other lengths give null, and eight characters that are not a date
        /// make ParseExact throw FormatException.
        /// </summary>
        private static DateTime? ToDateTime(string value) => value?.Length == 8 && value != "00000000" ? DateTime.ParseExact(value, "ddMMyyyy", null) : null;

        /// <summary>
        /// Amounts carry two implied decimals: "000000000012345" converts to 12345, which divided
        /// by 100 gives 123.45. Blank text gives 0, and non-numeric text throws FormatException.
        /// </summary>
        private static decimal ToDecimal(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                return Convert.ToDecimal(value, new System.Globalization.CultureInfo("pt-BR")) / 100;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Codes 26, 30 and 99 all give Outros. Any code outside the listed cases is passed as raw
        /// text to UConvert.ToEnum.
        /// </summary>
        private static Enumerations.Billet.EspecieTitulo ToEspecieDocumento(string value)
        {
            switch (Unimake.UConvert.ToInt(value))
            {
                case 1: return Enumerations.Billet.EspecieTitulo.Cheque;
                case 2: return Enumerations.Billet.EspecieTitulo.DuplicataMercantil;
                case 3: return Enumerations.Billet.EspecieTitulo.DuplicataMercantilIndicacao;
                case 4: return Enumerations.Billet.EspecieTitulo.DuplicataServico;
                case 5: return Enumerations.Billet.EspecieTitulo.DuplicataServicoIndicacao;
                case 6: return Enumerations.Billet.EspecieTitulo.DuplicataRural;
                case 7: return Enumerations.Billet.EspecieTitulo.LetraCambio;
                case 8: return Enumerations.Billet.EspecieTitulo.NotaCreditoComercial;
                case 9: return Enumerations.Billet.EspecieTitulo.NotaCreditoExportacao;
                case 10: return Enumerations.Billet.EspecieTitulo.NotaCreditoIndustrial;
                case 11: return Enumerations.Billet.EspecieTitulo.NotaCreditoRural;
                case 12: return Enumerations.Billet.EspecieTitulo.NotaPromissoria;
                case 13: return Enumerations.Billet.EspecieTitulo.NotaPromissoriaRural;
                case 14: return Enumerations.Billet.EspecieTitulo.TriplicataMercantil;
                case 15: return Enumerations.Billet.EspecieTitulo.TriplicataServico;
                case 16: return Enumerations.Billet.EspecieTitulo.NotaSeguro;
                case 17: return Enumerations.Billet.EspecieTitulo.Recibo;
                case 18: return Enumerations.Billet.EspecieTitulo.Fatura;
                case 19: return Enumerations.Billet.EspecieTitulo.NotaDebito;
                case 20: return Enumerations.Billet.EspecieTitulo.ApoliceSeguro;
                case 21: return Enumerations.Billet.EspecieTitulo.MensalidadeEscolar;
                case 22: return Enumerations.Billet.EspecieTitulo.ParcelaConsorcio;
                case 23: return Enumerations.Billet.EspecieTitulo.NotaFiscal;
                case 24: return Enumerations.Billet.EspecieTitulo.DocumentoDivida;
                case 25: return Enumerations.Billet.EspecieTitulo.CedulaProdutoRural;
                case 26: return Enumerations.Billet.EspecieTitulo.Outros;
                case 27: return Enumerations.Billet.EspecieTitulo.DividaAtivaEstados;
                case 28: return Enumerations.Billet.EspecieTitulo.DividaAtivaMunicipios;
                case 29: return Enumerations.Billet.EspecieTitulo.DividaAtivaUniao;
                case 30: return Enumerations.Billet.EspecieTitulo.Outros;
                case 99: return Enumerations.Billet.EspecieTitulo.Outros;
                default: return Unimake.UConvert.ToEnum<Enumerations.Billet.EspecieTitulo>(value, true, true);
            }
        }

        /// <summary>
        /// Code 0 means no discount and codes 1 to 7 map one to one; other codes go to
        /// UConvert.ToEnum.
        /// </summary>
        private static Enumerations.Billet.TipoDesconto ToTipoDesconto(string value)
        {
            switch (Unimake.UConvert.ToInt(value))
            {
                case 0: return Enumerations.Billet.TipoDesconto.NaoConsta;
                case 1: return Enumerations.Billet.TipoDesconto.ValorFixoAteDataInformada;
                case 2: return Enumerations.Billet.TipoDesconto.PercentualAteDataInformada;
                case 3: return Enumerations.Billet.TipoDesconto.ValorPorAntecipacaoDiaCorrido;
                case 4: return Enumerations.Billet.TipoDesconto.ValorPorAntecipacaoDiaUtil;
                case 5: return Enumerations.Billet.TipoDesconto.PercentualSobreValorNominalDiaCorrido;
                case 6: return Enumerations.Billet.TipoDesconto.PercentualSobreValorNominalDiaUtil;
                case 7: return Enumerations.Billet.TipoDesconto.Cancelamento;
                default: return Unimake.UConvert.ToEnum<Enumerations.Billet.TipoDesconto>(value, true, true);
            }
        }

        /// <summary>
        /// Codes 0 and 5 both map to Isento; other unlisted codes go to UConvert.ToEnum.
        /// </summary>
        private static Enumerations.Billet.TipoJuros ToTipoJuros(string value)
        {
            switch (Unimake.UConvert.ToInt(value))
            {
                case 0: return Enumerations.Billet.TipoJuros.Isento;
                case 1: return Enumerations.Billet.TipoJuros.ValorPorDia;
                case 2: return Enumerations.Billet.TipoJuros.Percentual;
                case 3: return Enumerations.Billet.TipoJuros.PercentualPorMes;
                case 4: return Enumerations.Billet.TipoJuros.PercentualPorAno;
                case 5: return Enumerations.Billet.TipoJuros.Isento;
                default: return Unimake.UConvert.ToEnum<Enumerations.Billet.TipoJuros>(value, true, true);
            }
        }

        /// <summary>
        /// Only codes 0 to 2 are listed; UConvert.ToEnum resolves anything else from the raw text.
        /// </summary>
        private static Enumerations.Billet.TipoMulta ToTipoMulta(string value)
        {
            switch (Unimake.UConvert.ToInt(value))
            {
                case 0: return Enumerations.Billet.TipoMulta.SemMulta;
                case 1: return Enumerations.Billet.TipoMulta.ValorFixo;
                case 2: return Enumerations.Billet.TipoMulta.Percentual;
                default: return Unimake.UConvert.ToEnum<Enumerations.Billet.TipoMulta>(value, true, true);
            }
        }

        /// <summary>
        /// Returns an already filled list, so the whole content is parsed before the caller sees
        /// any record, and one bad line ends the call with an exception.
        /// </summary>
        internal static IEnumerable<VarreduraLine> ReadAllLines(string fileContent)
        {
            // "\r\n" is tried before the single characters, and RemoveEmptyEntries drops blank
            // lines. Lines without the fixed prefix are skipped.
            var content = fileContent
                .Split(["\r\n", "\r", "\n"], StringSplitOptions.RemoveEmptyEntries)
                .Where(w => w.StartsWith("34100013")).ToList();

            VarreduraLine current = null;
            var lines = new List<VarreduraLine>();
            foreach (var line in content)
            {
                // A kept line shorter than 14 characters throws IndexOutOfRangeException here.
                var segmento = line[13];
                switch (segmento)
                {
                    case 'G':
                        lines.Add(current = PrepareG(line));
                        break;

                    case 'H':
                        // An H line must come after a G line; before the first G line, current is
                        // null and PrepareH fails with NullReferenceException.
                        PrepareH(current, line);
                        break;

                    default:
                        // Any segment letter other than G or H stops the whole read.
                        throw new NotImplementedException($"O segmento '{segmento}' não está implementado para arquivos de varredura.");
                }
            }
            return lines;
        }
    }
}
