using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract.Varredura;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;
using System.Collections.Generic;
using System.Linq;
using Unimake;
using Unimake.Extensions;

namespace DraroLix.Solutions.Primitives.ThirdParties.Itau
{
    /// <summary>
    /// Turns a scan file into a CNAB 240 return file holding exactly one batch of detail records.
    /// </summary>
    public sealed class VarreduraFileReader : IVarreduraFileReader
    {
        /// <summary>
        /// Counts for the file trailer: distinct payer accounts, one batch, and every detail line
        /// plus two records. For example, 5 detail lines give 7 records.
        /// </summary>
        TrailerDeArquivo NewTrailer(IEnumerable<VarreduraLine> lines, LoteDeVarreduraDDA lote)
        => new TrailerDeArquivo
        {
            Brancos1 = "",
            Brancos2 = "",
            Controle = new Controle
            {
                Banco = Banco.Itau,
                Lote = 0,
                Registro = TipoDeRegistro240.RegistroTrailerDeArquivo
            },
            Totais = new TotaisDoArquivo
            {
                QuantidadeDeContasConciliacao = lines.GroupBy(g => g.ContaClientePagador).Count(),
                QuantidadeDeLotes = 1,
                QuantidadeDeRegistros = lines.Count() + 2,
            }
        };
        /// <summary>
        /// A missing wrapper reads as empty content.
        /// </summary>
        public string FileContent => FileWrapper?.Content ?? "";
        public CNAB.FileWrapper FileWrapper { get; private set; }

        public VarreduraFileReader(CNAB.FileWrapper fileWrapper)
        => FileWrapper = fileWrapper;

        public ArquivoCNAB240 Read()
        {
            var lines = VarreduraLine.ReadAllLines(fileContent: FileContent);
            // First throws InvalidOperationException when the file holds no data line after the
            // header line.
            var firstLine = lines.First();

            // Agency, account, payer document and payer name for the file header all come from the
            // first line only, even when later lines belong to other accounts.
            var (contaCorrente, cnpjCpf, nome) = (new ContaCorrente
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
            }, firstLine.CNPJCPFPagador, firstLine.NomePagador);

            var loteDde = new LoteDeVarreduraDDA
            {
                Header = new HeaderDeLoteVarreduraDDA
                {
                    Controle = new Controle
                    {
                        Banco = Banco.Itau,
                        Lote = 0,
                        Registro = TipoDeRegistro240.RegistroHeaderDeLote
                    }
                },
                Trailer = new TrailerDeLoteVarreduraDDA
                {
                    Controle = new Controle
                    {
                        Banco = Banco.Itau,
                        Registro = TipoDeRegistro240.RegistroTrailerDeLote
                    }
                }
            };

            // Every detail is tagged with the same bank, batch 0 and the detail record type before
            // it joins the batch; this pass runs the parse of the file content once.
            foreach (VarreduraLine linha in lines)
            {
                linha.Controle = new Controle
                {
                    Banco = Banco.Itau,
                    Lote = 0,
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                };
                loteDde.Registros.Add(linha);
            }

            // The header and trailer built below run the parse of the file content again, so each
            // run produces a fresh set of line objects.
            return new ArquivoCNAB240()
            {
                Header = new HeaderDeArquivo
                {
                    Arquivo = new CampoArquivo
                    {
                        Banco = Banco.Itau,
                        Codigo = CodigoRemessaRetorno.Retorno,
                        LayoutDoArquivo = 240,
                        Densidade = DensidadeDeGravacaoDoArquivo.BPI_1600,
                        MomentoDaGeracao = FileWrapper.Data,
                        SequenciaNSA = 0
                    },
                    Brancos1 = "",
                    Conta = (int)contaCorrente.Conta.Numero,
                    Controle = new Controle
                    {
                        Banco = Banco.Itau,
                        Lote = 0,
                        Registro = TipoDeRegistro240.RegistroHeaderDeArquivo
                    },
                    Empresa = new Empresa85
                    {
                        ContaCorrente = contaCorrente,
                        Convenio = "",
                        Inscricao = new Inscricao15
                        {
                            Numero = cnpjCpf,
                            Tipo = TipoDeInscricao.CNPJ
                        },
                        Nome = nome
                    },
                    NomeDoBanco = firstLine.NomeBanco,
                    ObservacoesBancarias = "",
                    ReservadoBanco = "",
                    ReservadoEmpresa = "",
                    Van = "VANEXEMPLO"
                },
                Banco = Banco.Itau,
                Nome = FileWrapper.Name,
                Trailer = NewTrailer(lines, loteDde),
                Lotes = new List<ILote>
                {
                    loteDde
                }
            };
        }
    }
}
