/*
 * Builds, writes and reads CNAB 240 files made of a file header, a list of lots and a file
 * trailer. To write one, Process runs Initialize, SetCounters, Totalize and Validate in that
 * order, and then GetContent joins every record's text and checks that each line is exactly 240
 * characters. To read one, Criar looks at the record type in column 8 of each line and builds lots
 * keyed by the lot number in the line's control field. CriarDeVarreduraDDA hands DDA scan files to
 * a reader for the file's bank. Banco is shared by all the records: it is passed to the header,
 * every lot and the trailer when they are initialized.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro;
using DraroLix.Solutions.Primitives.CNAB.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240
{
    /// <summary>
    /// Arquivo de remessa e retorno CNAB 240
    /// </summary>
    public class ArquivoCNAB240 : IWritableContent, IGetRegistrosCNAB
    {
        #region Private Methods

        /// <summary>
        /// Splits on both '\r' and '\n' and drops empty entries, so "\r\n" endings and blank lines
        /// are never checked. Every remaining line must be exactly 240 characters, or a
        /// ValidationException names it. The text is returned with its trailing line break removed,
        /// so the last AppendLine in GetContent leaves no newline at the end. Empty input has no
        /// lines and comes back as "".
        /// </summary>
        private string Ensure240(string value)
        {
            var linhas = value.TrimEnd('\r', '\n').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var linha in linhas)
            {
                if (linha.Length > 240)
                {
                    throw new Unimake.Validators.Exceptions.ValidationException($"A linha '{linha}' tem mais de 240 caracteres");
                }
                if (linha.Length < 240)
                {
                    throw new Unimake.Validators.Exceptions.ValidationException($"A linha '{linha}' tem menos de 240 caracteres");
                }
            }
            return value.TrimEnd('\r', '\n');
        }

        /// <summary>
        /// Runs first in Process, so SetCounters and Totalize never meet a null Lotes or Trailer.
        /// Any missing header, lot list or trailer is created here, and then each one receives
        /// Banco.
        /// </summary>
        private void Initialize()
        {
            #region Header de arquivo

            if (this.Header == null)
            {
                this.Header = new HeaderDeArquivo();
            }
            Header.Initialize(Banco);
            #endregion Header de arquivo

            #region Detalhe

            if (this.Lotes == null)
            {
                this.Lotes = new List<ILote>();
            }

            // Lots whose header or control is missing sort as lot zero, so they come before
            // numbered lots.
            var lotesOrdenados = this.Lotes
                .OrderBy(l => l?.Header?.Controle?.Lote ?? default);

            foreach (var lote in lotesOrdenados)
            {
                lote.Initialize(Banco);
            }

            #endregion Detalhe

            #region Trailer de arquivo

            if (this.Trailer == null)
            {
                this.Trailer = new TrailerDeArquivo();
            }
            Trailer.Initialize(Banco);

            #endregion Trailer de arquivo
        }

        /// <summary>
        /// Renumbers the lots 1, 2, 3 and so on in their current lot-number order, so gaps and
        /// out-of-order numbers are closed up. Example: lots numbered 5 and 2, plus one with no
        /// control, come out as lot 2 → 1 and lot 5 → 2. The lot with no control sorts first but is
        /// not numbered and does not use up a number. Each lot then sets its own counters.
        /// </summary>
        private void SetCounters()
        {
            // Os lotes precisam ser ordenados de acordo com a sequência
            short lote = 0;

            var lotesOrdenados = this.Lotes
                .OrderBy(l => l?.Header?.Controle?.Lote ?? default);

            foreach (var item in lotesOrdenados)
            {
                if (item.Header?.Controle != null)
                {
                    item.Header.Controle.Lote = ++lote;
                }

                item.SetCounters();
            }
        }

        /// <summary>
        /// Totals every lot first and only then the file trailer, which is given the whole file.
        /// This runs after SetCounters, so the totals see the final lot numbers.
        /// </summary>
        private void Totalize()
        {
            // Os lotes precisam ser ordenados de acordo com a sequência
            var lotesOrdenados = this.Lotes
                .OrderBy(l => l?.Header?.Controle?.Lote ?? default);

            foreach (var item in lotesOrdenados)
            {
                item.Totalize();
            }

            Trailer.Totalize(this);
        }

        /// <summary>
        /// Header, lot and Trailer are each skipped when null.
        /// </summary>
        private void Validate()
        {
            Header?.Validate();

            // Unlike the other loops, this sort uses the nullable lot number with no fallback to
            // zero. A missing number still sorts before every numbered lot.
            foreach (var item in this.Lotes.OrderBy(l => l?.Header?.Controle?.Lote))
            {
                item?.Validate();
            }

            Trailer?.Validate();
        }
        #endregion Private Methods

        #region Properties
        /// <summary>
        /// Disponível para o banco definir suas regras, caso necessário,
        /// isso evitando de fazer retornos de condicionais que podem reduzir a
        /// legibilidade do codigo.
        /// </summary>
        public Banco? Banco { get; set; }

        /// <summary>
        /// Header do arquivo
        /// </summary>
        public HeaderDeArquivo Header { get; set; }

        /// <summary>
        /// Lotes do arquivo
        /// </summary>
        public List<ILote> Lotes { get; set; }

        /// <summary>
        /// Nome do arquivo
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Registros
        /// </summary>
        public List<ICNABItem> Registros
        {
            get
            {
                // Holds only the detail records of the lots, not the file or lot headers and
                // trailers. A new list is built on every call, so adding to or removing from it
                // does not change any lot.
                if (!Lotes.IsNullOrEmpty())
                {
                    return Lotes.SelectMany(lote => lote.Registros, (lote, registro) => registro).ToList<ICNABItem>();
                }
                else
                {
                    return new List<ICNABItem>();
                }
            }
        }

        /// <summary>
        /// Trailer do arquivo
        /// </summary>
        public TrailerDeArquivo Trailer { get; set; }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Inicializa o arquivo de remessa.
        /// </summary>
        public ArquivoCNAB240()
        {
            // Header, trailer and an empty lot list are ready at once, so a file can be filled in
            // and processed without setting them first.
            Header = new HeaderDeArquivo();
            Trailer = new TrailerDeArquivo();
            Lotes = new List<ILote>();
        }

        /// <summary>
        /// Inicializa o arquivo de remessa ou retorno com o código informado
        /// </summary>
        /// <param name="codigo">Código de remessa ou retorno</param>
        public ArquivoCNAB240(CodigoRemessaRetorno codigo)
        {
            // Same as the default constructor, except that the header is given the
            // remittance-or-return code.
            Header = new HeaderDeArquivo(codigo);
            Trailer = new TrailerDeArquivo();
            Lotes = new List<ILote>();
        }

        /// <summary>
        /// Sobrecarga do construtor que atribui as informações de uma string e instancia todos os campos com suas informações.
        /// Instancia a lista de lotes com informações de arquivo CNAB 240.
        /// </summary>
        /// <param name="conteudoDoArquivo">Parâmetro que representa a string do arquivo a ser instanciado suas informações.</param>
        public static ArquivoCNAB240 Criar(string conteudoDoArquivo)
        {
            // Null, empty or whitespace-only content gives null, not an empty file.
            if (string.IsNullOrWhiteSpace(conteudoDoArquivo))
            {
                return default;
            }

            // Splitting on '\n' alone leaves a trailing '\r' on each line of a CRLF file. That
            // '\r' is ignored for the length check below but is still in the text passed to the
            // record constructors.
            var linhas = conteudoDoArquivo.Split('\n');
            var retorno = new ArquivoCNAB240();
            var lotes = new Dictionary<int, ILote>();

            // The first 8 characters of a line are its control field. Its lot number is the key
            // used to attach details and trailers to their lot.
            Controle ResgatarControle(string linha) => new Controle(linha.Substring(0, 8));

            foreach (var linha in linhas)
            {
                // Lines that are not exactly 240 characters, once any '\r' is removed, are skipped
                // without an error.
                if (linha.Trim('\r').Length == 240)
                {
                    // The record type is the character at index 7, which is column 8.
                    var registro = linha[7];

                    var controle = ResgatarControle(linha);

                    // Only the first valid line sets the bank. Later lines never replace it.
                    retorno.Banco = retorno.Banco ?? controle.Banco;

                    switch (registro)
                    {
                        // Record types 2 and 4 are skipped. Types other than those named in this
                        // switch fall through and are also ignored.
                        case '2':
                        case '4':
                            continue;
                        case '0':
                            retorno.Header = new HeaderDeArquivo(controle, linha);
                            break;
                        case '1':
                            // The lot header's service code (columns 10-11) says what the lot is:
                            // collection (01), statement (04) or, for any other code, payment.
                            var servico = linha.Substring(9, 2).ToEnumOrDefault<TipoDeServico>();

                            if (servico == TipoDeServico.Cobranca)
                            {
                                var loteDeCobranca = new LoteDeTitulosEmCobranca
                                {
                                    Header = new HeaderDeLoteDeTitulosEmCobranca(controle, linha),
                                    Registros = new List<IRegistroDetalhe>(),
                                };

                                // A second header with the same lot number replaces the dictionary
                                // entry, so the details that follow go to the new lot. Both lots
                                // stay in Lotes.
                                lotes[controle.Lote] = loteDeCobranca;
                                retorno.Lotes.Add(loteDeCobranca);
                            }
                            else if (servico == TipoDeServico.ConciliacaoBancaria)
                            {
                                var loteDeExtrato = new LoteDeExtratoDeContaCorrente
                                {
                                    Header = new HeaderDeLoteDeExtratoDeContaCorrente(controle, linha),
                                    Registros = new List<IRegistroDetalhe>(),
                                };

                                lotes[controle.Lote] = loteDeExtrato;
                                retorno.Lotes.Add(loteDeExtrato);
                            }
                            else
                            {
                                var loteDePagamento = new LoteDePagamentoDeTitulos
                                {
                                    Header = new HeaderDeLoteDePagamento(controle, linha),
                                    Registros = new List<IRegistroDetalhe>(),
                                };

                                lotes[controle.Lote] = loteDePagamento;
                                retorno.Lotes.Add(loteDePagamento);
                            }
                            break;
                        case '3':
                            // Only campos[1][5] is read. With the first piece 8 wide and the
                            // second 6, that is the line's 14th character, the segment letter that
                            // picks the detail type.
                            var campos = linha.Split(
                                8,
                                6,
                                1,
                                2,
                                3,
                                3,
                                20,
                                30,
                                20,
                                08,
                                3,
                                10,
                                13,
                                20,
                                08,
                                13,
                                40,
                                2,
                                5,
                                5,
                                1,
                                10
                                );

                            switch (campos[1][5])
                            {
                                case 'A':
                                    // The lot is found by the line's lot number. A detail whose
                                    // number has no lot header earlier in the file throws
                                    // KeyNotFoundException.
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoA(controle, linha));
                                    break;

                                case 'B':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoB(controle, linha));
                                    break;

                                case 'C':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoC(controle, linha));
                                    break;

                                case 'J':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoJ(controle, linha));
                                    break;

                                case 'E':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoE(controle, linha));
                                    break;

                                case 'G':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoG(controle, linha));
                                    break;

                                case 'H':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoH(controle, linha));
                                    break;

                                case 'T':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoT(controle, linha));
                                    break;

                                case 'U':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoU(controle, linha));
                                    break;

                                case 'P':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoP(controle, linha));
                                    break;

                                case 'Q':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoQ(controle, linha));
                                    break;

                                case 'Y':
                                    lotes[controle.Lote].Registros.Add(new DetalheSegmentoY(controle, linha));
                                    break;

                                default:
                                    // A segment letter not in this list stops the whole read.
                                    throw new NotImplementedException($"Segmento ou lote não implementado: {campos[1][5]}");
                            }
                            break;
                        case '5':
                            // A lot trailer goes on the lot its number names, read with the
                            // trailer layout of that lot's kind. A trailer whose lot number has no
                            // lot header above it throws KeyNotFoundException.
                            var lote = lotes[controle.Lote];

                            if (lote is LoteDeTitulosEmCobranca)
                            {
                                lote.Trailer = new TrailerDeLoteDeTitulosEmCobranca(controle, linha);
                            }
                            else if (lote is LoteDeExtratoDeContaCorrente)
                            {
                                lote.Trailer = new TrailerDeLoteDeExtratoDeContaCorrente(controle, linha);
                            }
                            else
                            {
                                lote.Trailer = new TrailerDeLoteDePagamento(controle, linha);
                            }
                            break;
                        case '9':
                            // A later type 9 line would replace an earlier file trailer.
                            retorno.Trailer = new TrailerDeArquivo(controle, linha);
                            break;
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Cria o arquivo a partir de um arquivo de varredura DDA
        /// </summary>
        /// <param name="fileWrapper">Arquivo de varredura</param>
        public static ArquivoCNAB240 CriarDeVarreduraDDA(FileWrapper fileWrapper)
        {
            // A null fileWrapper fails here with a NullReferenceException.
            if (fileWrapper.Banco == Enumerations.Banco.Sicredi)
            {
                // For Sicredi, a file that is a scan file and also passes IsCNAB gives null. Any
                // other Sicredi file goes to the Sicredi reader.
                if (fileWrapper.Is(file => file.TipoDeArquivo == TipoDeArquivoCNAB.Varredura && file.IsCNAB().Item1))
                {
                    return null;
                }

                var reader = new ThirdParties.Sicredi.VarreduraFileReader(fileWrapper);
                return reader.Read();
            }
            else if (fileWrapper.Banco == Enumerations.Banco.Itau)
            {
                var reader = new ThirdParties.Itau.VarreduraFileReader(fileWrapper);
                return reader.Read();
            }
            else
            {
                // Banks other than Sicredi and Itau are not supported for scan files.
                throw new NotImplementedException($"A varredura para o banco '{fileWrapper.Banco.GetDescription()}' não está implementada.");
            }
        }
        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Retorna a string do conteúdo do arquivo
        /// </summary>
        /// <returns></returns>
        public string GetContent()
        {
            // GetContent does not call Process, so the text reflects whatever counters and totals
            // were last set.
            var builder = new StringBuilder();

            // A null header or trailer just writes no line for it. The result then fails nothing
            // here, since only line lengths are checked.
            if (this.Header != null)
            {
                builder.AppendLine(this.Header.GetLine());
            }

            // Os lotes precisam ser ordenados de acordo com a sequência
            var lotesOrdenados = this.Lotes
                .OrderBy(l => l?.Header?.Controle?.Lote);

            foreach (var item in lotesOrdenados)
            {
                // A lot's content may span several lines. Ensure240 checks each of them
                // separately.
                builder.AppendLine(item.GetContent());
            }

            if (this.Trailer != null)
            {
                builder.AppendLine(this.Trailer.GetLine());
            }

            // Throws ValidationException when any line is not 240 characters, so ToString can
            // throw too.
            return Ensure240(builder.ToString());
        }

        /// <summary>
        /// Processa as informações antes de produzir o resultado do arquivo
        /// </summary>
        public void Process()
        {
            // The order matters. Initialize makes sure Lotes and Trailer exist, SetCounters fixes
            // lot numbers before Totalize uses them, and Validate checks the final values.
            Initialize();
            SetCounters();
            Totalize();
            Validate();
        }

        /// <summary>
        /// Retorna o resultado do arquivo de remessa
        /// </summary>
        /// <returns></returns>
        public override string ToString() => GetContent();

        #endregion Public Methods
    }
}
