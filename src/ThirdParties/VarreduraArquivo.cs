/*
 * Wraps the detail records read from a DDA scan into a CNAB 240 return file object; the Sicredi
 * scan reader does this by passing its parsed lines to Criar. Criar takes the payer's branch,
 * account, document and name from the first record only. It stamps every record with the same
 * control fields and puts all of them into one scan batch. It then closes the file with a trailer
 * whose totals come from those same records. No text is produced here; the result is the in-memory
 * file.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System.Collections.Generic;
using System.Linq;

namespace DraroLix.Solutions.Primitives.ThirdParties
{
    /// <summary>
    /// Builds the CNAB 240 return file that every DDA scan reader yields: a file header, exactly one
    /// batch holding the scanned detail records, and a file trailer.
    /// </summary>
    internal static class VarreduraArquivo
    {
        /// <summary>
        /// Totals are derived from the detail list alone. Accounts are counted by distinct
        /// ContaClientePagador, and records as the detail count plus two, so three details on
        /// accounts A, A and B give 2 accounts and 5 records.
        /// </summary>
        static TrailerDeArquivo NewTrailer(Banco banco, IReadOnlyList<DetalheSegmentoDDA> lines)
        => new TrailerDeArquivo
        {
            Brancos1 = "",
            Brancos2 = "",
            Controle = new Controle
            {
                Banco = banco,
                Lote = 0,
                Registro = TipoDeRegistro240.RegistroTrailerDeArquivo
            },
            Totais = new TotaisDoArquivo
            {
                QuantidadeDeContasConciliacao = lines.GroupBy(g => g.ContaClientePagador).Count(),
                QuantidadeDeLotes = 1,
                QuantidadeDeRegistros = lines.Count + 2,
            }
        };

        /// <summary>
        /// Builds the file of <paramref name="banco"/> from the scanned <paramref name="lines"/>.
        /// </summary>
        internal static ArquivoCNAB240 Criar(Banco banco, CNAB.FileWrapper fileWrapper, IReadOnlyList<DetalheSegmentoDDA> lines)
        {
            // First throws InvalidOperationException on an empty list, so Criar needs at least one
            // scanned record.
            var firstLine = lines.First();

            // Branch and account come only from the first record, and the verifier digits are left
            // empty.
            var contaCorrente = new ContaCorrente
            {
                Agencia = new Agencia
                {
                    Codigo = firstLine.AgenciaClientePagador.ToInt(),
                    DigitoVerificador = ""
                },
                Conta = new Conta
                {
                    DigitoVerificador = "",
                    Numero = firstLine.ContaClientePagador.ToLong()
                }
            };

            // The batch header and trailer carry only control fields, and the trailer's batch
            // number is not assigned here.
            var loteDDA = new LoteDeVarreduraDDA
            {
                Header = new HeaderDeLoteVarreduraDDA
                {
                    Controle = new Controle
                    {
                        Banco = banco,
                        Lote = 0,
                        Registro = TipoDeRegistro240.RegistroHeaderDeLote
                    }
                },
                Trailer = new TrailerDeLoteVarreduraDDA
                {
                    Controle = new Controle
                    {
                        Banco = banco,
                        Registro = TipoDeRegistro240.RegistroTrailerDeLote
                    }
                }
            };

            // Every detail is tagged with the same bank, batch 0 and the detail record type before
            // it joins the batch.
            foreach (var linha in lines)
            {
                // The Controle of each of the caller's record objects is replaced in place, so the
                // list passed in is changed rather than copied.
                linha.Controle = new Controle
                {
                    Banco = banco,
                    Lote = 0,
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                };
                loteDDA.Registros.Add(linha);
            }

            // The file header reuses the first record's payer data and bank name, and takes the
            // generation moment and file name from the wrapper. It fixes layout 240, density 1600
            // BPI and sequence number 0.
            return new ArquivoCNAB240()
            {
                Header = new HeaderDeArquivo
                {
                    Arquivo = new CampoArquivo
                    {
                        Banco = banco,
                        Codigo = CodigoRemessaRetorno.Retorno,
                        LayoutDoArquivo = 240,
                        Densidade = DensidadeDeGravacaoDoArquivo.BPI_1600,
                        MomentoDaGeracao = fileWrapper.Data,
                        SequenciaNSA = 0
                    },
                    Brancos1 = "",
                    Conta = (int)contaCorrente.Conta.Numero,
                    Controle = new Controle
                    {
                        Banco = banco,
                        Lote = 0,
                        Registro = TipoDeRegistro240.RegistroHeaderDeArquivo
                    },
                    Empresa = new Empresa85
                    {
                        ContaCorrente = contaCorrente,
                        Convenio = "",
                        Inscricao = new Inscricao15
                        {
                            Numero = firstLine.CNPJCPFPagador,
                            Tipo = firstLine.TipoPessoaPagador
                        },
                        Nome = firstLine.NomePagador
                    },
                    NomeDoBanco = firstLine.NomeBanco,
                    ObservacoesBancarias = "",
                    ReservadoBanco = "",
                    ReservadoEmpresa = "",
                    Van = "VANEXEMPLO"
                },
                Banco = banco,
                Nome = fileWrapper.Name,
                Trailer = NewTrailer(banco, lines),
                Lotes = new List<ILote>
                {
                    loteDDA
                }
            };
        }
    }
}
