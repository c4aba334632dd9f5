using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract.Varredura;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System.Collections.Generic;
using System.Linq;

namespace DraroLix.Solutions.Primitives.ThirdParties.Sicredi
{
    /// <summary>
    /// Turns a Sicredi DDA scan (a ';' separated file) into a CNAB 240 return file holding one batch of detail records.
    /// </summary>
    public sealed class VarreduraFileReader : IVarreduraFileReader
    {
        /// <summary>
        /// Counts for the file trailer: distinct payer accounts, one batch, and every detail line
        /// plus two records.
        /// </summary>
        TrailerDeArquivo NewTrailer(IEnumerable<VarreduraLine> lines)
        => new TrailerDeArquivo
        {
            Brancos1 = "",
            Brancos2 = "",
            Controle = new Controle
            {
                Banco = Banco.Sicredi,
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

        /// <summary>
        /// True for a Sicredi scan: bank 748 in the name and content that is not CNAB. A name out
        /// of the pattern leaves the bank unset, so it gives false.
        /// </summary>
        public static bool IsVar(CNAB.FileWrapper fileWrapper)
        => fileWrapper.Banco == Banco.Sicredi && !fileWrapper.IsCNAB().isCNAB;

        public ArquivoCNAB240 Read()
        {
            var lines = VarreduraLine.ReadAllLines(fileContent: FileContent).ToList();
            // First throws InvalidOperationException when the file holds no data line after the
            // header line.
            var firstLine = lines.First();

            // Agency, account, payer document and payer name for the file header all come from the
            // first line only, even when later lines belong to other accounts.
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

            var loteDde = new LoteDeVarreduraDDA
            {
                Header = new HeaderDeLoteVarreduraDDA
                {
                    Controle = new Controle
                    {
                        Banco = Banco.Sicredi,
                        Lote = 0,
                        Registro = TipoDeRegistro240.RegistroHeaderDeLote
                    }
                },
                Trailer = new TrailerDeLoteVarreduraDDA
                {
                    Controle = new Controle
                    {
                        Banco = Banco.Sicredi,
                        Registro = TipoDeRegistro240.RegistroTrailerDeLote
                    }
                }
            };

            foreach (VarreduraLine linha in lines)
            {
                linha.Controle = new Controle
                {
                    Banco = Banco.Sicredi,
                    Lote = 0,
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                };
                loteDde.Registros.Add(linha);
            }

            return new ArquivoCNAB240()
            {
                Header = new HeaderDeArquivo
                {
                    Arquivo = new CampoArquivo
                    {
                        Banco = Banco.Sicredi,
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
                        Banco = Banco.Sicredi,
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
                Banco = Banco.Sicredi,
                Nome = FileWrapper.Name,
                Trailer = NewTrailer(lines),
                Lotes = new List<ILote>
                {
                    loteDde
                }
            };
        }
    }
}
