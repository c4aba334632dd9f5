using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using Ocorrencias = DraroLix.Solutions.Primitives.CNAB.Ocorrencias;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;

/// <summary>
/// <para>
/// <b>Namespace: </b>DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.Registro.
/// </para>
/// <para>
/// Arquivo: DetalhesDeSegmentoDePagamento.cs.
/// </para>
/// <para>
/// Versao: 1.0.0.1.
/// </para>
/// </summary>
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.Registro
{
    using CodigoDaMoeda = DraroLix.Solutions.Primitives.Enumerations.CodigoDaMoeda;

    /// <summary>
    /// <para>
    /// <b>Classe: </b>DetalheSegmentoA.cs.
    /// </para>
    /// <para>
    /// Implementa o detalhe do segmento A.
    /// </para>
    /// <para>
    /// Versao: 1.0.0.1.
    /// <para>
    /// <para>
    /// Data de criação: 01/02/2018.
    /// </para>
    /// </summary>
    public class DetalheSegmentoA : RegistroBase, IRegistroDetalhe
    {
        public string Aviso { get; set; }
        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: 006.
        /// </para>
        /// <para>
        /// BB, CAIXA e SICOOB.
        /// </para>        
        /// </summary>
        public Banco Banco { get; set; }

        [JsonIgnore]
        public string Brancos { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 002. Campo: 014.
        /// </para>
        /// <para>
        /// Banco do recebedor em ordens de pagamento relacionadas à compensação, ao tipo de movimento '5', para
        /// indicar o tipo de fundo público mobilizado.
        /// </para>
        /// <para>
        /// BB, CAIXA e SICOOB.
        /// </para>        
        /// </summary>
        public CodigoDaCamaraCentralizadora CodigoDaCamaraCentralizadora { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 002. Campo: 004.
        /// </para>
        /// <para>
        /// Código utilizado para indicar a instrução, a ser executada pelo banco, juntamente com o Código do Movimento, na
        /// execução de uma determinada função.
        /// </para>
        /// <para>
        /// BB, CAIXA e SICOOB.
        /// </para>        
        /// </summary>
        public CodigoDaInstrucaoParaMovimento CodigoDaInstrucaoParaMovimento { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: -
        /// </para>
        /// <para>
        /// SICOOB.
        /// </para>
        /// </summary>
        public string CodigoDoc { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: -
        /// </para>
        /// <para>
        /// SICOOB.
        /// </para>
        /// </summary>
        public string CodigoFinalidadeTED { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 012. Campo: 012.
        /// </para>
        /// <para>
        /// BB, CAIXA e SICOOB.
        /// </para>
        /// </summary>
        public ContaCorrente ContaCorrente { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: -
        /// </para>
        /// <para>
        /// SICOOB.
        /// </para>
        /// </summary>
        public DateTime DataEfetivacaoPagamento { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: -
        /// </para>
        /// <para>
        /// SICOOB.
        /// </para>
        /// </summary>
        public DateTime DataPagamento { get; set; }

        public string Informacao2 { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: 006.
        /// </para>
        /// <para>
        /// BB, CAIXA e SICOOB.
        /// </para>
        /// </summary>        
        public string NomeFavorecido { get; set; }

        public string NossoNumero { get; set; }

        private Ocorrencias _ocorrencias;
        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: 017.
        /// </para>
        /// <para>
        /// BB, CAIXA e SICOOB.
        /// </para>        
        /// </summary>
        public Ocorrencias Ocorrencias
        {
            // Never returns null. An unset value becomes Ocorrencias.Empty, so GetLine and
            // Validate can format it without a null check.
            get { return _ocorrencias ?? (_ocorrencias = Ocorrencias.Empty); }
            set { _ocorrencias = value; }
        }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: -
        /// </para>
        /// <para>
        /// SICOOB.
        /// </para>
        /// </summary>
        public decimal QuantidadeMoeda { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: 006.
        /// </para>
        /// <para>
        /// BB, CAIXA e SICOOB.
        /// </para>        
        /// </summary>
        public ServicoDoDetalheRemessa Servico { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: -
        /// </para>
        /// <para>
        /// SICOOB.
        /// </para>
        /// </summary>
        public string SeuNumero { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 002. Campo: 004.
        /// </para>
        /// <para>
        /// Tipo de movimentação envolvido na operação.
        /// </para>
        /// <para>
        /// BB, CAIXA e SICOOB.
        /// </para>        
        /// </summary>
        public TipoDeMovimento TipoDeMovimento { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: -
        /// </para>
        /// <para>
        /// SICOOB.
        /// </para>
        /// </summary>
        public string TipoMoeda { get; set; }
        
        /// <summary>
        /// <para>
        /// Tabela: -. Campo: -.
        /// </para>
        /// <para>
        /// Atributo que representa o valor a ser pago (+), desconto (-) ou acréscimo (+), nessa mesma ordem de sinal,
        /// caso tenha sido incluído o valor desse campo (utilizado em conjunto com o campo "Indicador de Valor", do
        /// segmento J-52).
        /// </para>
        /// </summary>        
        public decimal ValorPagamento { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: 009. Campo: -
        /// </para>
        /// <para>
        /// SICOOB.
        /// </para>
        /// </summary>
        public decimal ValorReal { get; set; }

        ICampoServico IRegistroDetalhe.Servico => Servico;

        /// <summary>
        /// Detail record without a batch number. The batch is expected to be assigned when the
        /// record is placed in a batch.
        /// </summary>
        public DetalheSegmentoA()
            : base(
                new Controle
                {
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                }
            )
        {
            // Segment letter 'A' is fixed here. It is what tells a reader which detail layout
            // follows the service field.
            Servico = new ServicoDoDetalheRemessa { Segmento = 'A' };
            ContaCorrente = new ContaCorrente();
            // Defaults for the three code fields, so a new record always has a value for each enum
            // slot.
            TipoDeMovimento = TipoDeMovimento.Consulta;
            CodigoDaInstrucaoParaMovimento = CodigoDaInstrucaoParaMovimento.AlteracaoDaDataDePagamento;
            CodigoDaCamaraCentralizadora = CodigoDaCamaraCentralizadora.DOC_COMPE;
        }

        /// <summary>
        /// Both the payment date and the effective payment date are set to the same value. Change
        /// DataEfetivacaoPagamento afterwards if the two differ.
        /// </summary>
        public DetalheSegmentoA(
            TipoDeMovimento movimento,
            CodigoDaInstrucaoParaMovimento codigoInstrucao,
            CodigoDaCamaraCentralizadora codigoCamara,
            DateTime data
        )
            : base(
                new Controle
                {
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                }
            )
        {
            Servico = new ServicoDoDetalheRemessa { Segmento = 'A' };
            ContaCorrente = new ContaCorrente();
            TipoDeMovimento = movimento;
            CodigoDaInstrucaoParaMovimento = codigoInstrucao;
            CodigoDaCamaraCentralizadora = codigoCamara;
            DataPagamento = data;
            DataEfetivacaoPagamento = data;
        }

        /// <summary>
        /// Reads a segment A line. The widths add up to 240: 8 control, then 5+1 service, 1+2+3+3
        /// codes, 5+1+12+1+1 account, and so on to the 10-character occurrences.
        /// </summary>
        public DetalheSegmentoA(Controle controle, string linha)
            : base(controle)
        {
            // Service and account are split into sub-slices here and rejoined below, so the field
            // order must stay exactly as listed.
            var separa = linha.Split(8, 5, 1, 1, 2, 3, 3, 5, 1, 12, 1, 1, 30, 20, 8, 3, 15, 15, 20, 8, 15, 40, 2, 5, 5, 1, 10);
            // The 5-character sequence and the 1-character segment letter are concatenated back
            // into the 6-character service field.
            Servico = new ServicoDoDetalheRemessa(separa[1] + separa[2]);
            // Codes that are blank or unknown fall back to the enum default instead of throwing.
            TipoDeMovimento = separa[3].ToEnumOrDefault<TipoDeMovimento>();
            CodigoDaInstrucaoParaMovimento = separa[4].ToEnumOrDefault<CodigoDaInstrucaoParaMovimento>();
            CodigoDaCamaraCentralizadora = separa[5].ToEnumOrDefault<CodigoDaCamaraCentralizadora>();
            Banco = separa[6].ToEnumOrDefault<Banco>();
            // Branch, branch digit, account, account digit and the shared digit are rejoined into
            // the 20-character account field.
            ContaCorrente = new ContaCorrente(separa[7] + separa[8] + separa[9] + separa[10] + separa[11]);
            NomeFavorecido = separa[12];
            SeuNumero = separa[13];
            // An empty or invalid date becomes DateTime's default value rather than an error.
            DataPagamento = separa[14].ToDate().GetValueOrDefault();
            TipoMoeda = separa[15];
            // The currency quantity carries five implied decimals (10 + 5); the monetary slices
            // carry two, for example "000000000012345" is read as 123.45.
            QuantidadeMoeda = separa[16].ToDecimal(5);
            ValorPagamento = separa[17].ToDecimal(2);
            NossoNumero = separa[18];
            DataEfetivacaoPagamento = separa[19].ToDate().GetValueOrDefault();
            ValorReal = separa[20].ToDecimal(2);
            Informacao2 = separa[21];
            CodigoDoc = separa[22];
            CodigoFinalidadeTED = separa[23];
            Brancos = separa[24];
            Aviso = separa[25];
            // The raw 10-character string is assigned directly to Ocorrencias.
            Ocorrencias = separa[26];
        }

        /// <summary>
        /// <para>
        /// Implementação do método "GetLine".
        /// </para>
        /// <para>
        /// Retorna a linha a ser impressa no arquivo.
        /// </para>
        /// </summary>
        /// <returns>Obtêm a representação do campo em formato string do leiaute do CNAB</returns>
        public override string GetLine()
        {
            // The append order must match the Split widths in the line constructor so that a
            // written line reads back field for field.
            var stringBuilder = new StringBuilder();

            stringBuilder.Append(base.GetLine());
            // Service writes its own 6 characters, sequence plus segment letter.
            stringBuilder.Append(Servico);

            stringBuilder.Append(TipoDeMovimento.Format(1));
            stringBuilder.Append(CodigoDaInstrucaoParaMovimento.Format(2));
            stringBuilder.Append(CodigoDaCamaraCentralizadora.Format(3));
            stringBuilder.Append(Banco.Format(3));
            stringBuilder.Append(ContaCorrente);
            stringBuilder.Append(NomeFavorecido.Format(30));
            stringBuilder.Append(SeuNumero.Format(20));
            // Dates are written as 8 digits. A default DateTime is still written, not left blank.
            stringBuilder.Append(DataPagamento.FormatDate8());
            stringBuilder.Append(TipoMoeda.Format(3));
            stringBuilder.Append(QuantidadeMoeda.Format(10, 5));
            // Values are written with two implied decimals and no separator, for example 123.45
            // becomes digits ending in 12345.
            stringBuilder.Append(ValorPagamento.Format(13, 2));
            stringBuilder.Append(NossoNumero.Format(20));
            stringBuilder.Append(DataEfetivacaoPagamento.FormatDate8());
            stringBuilder.Append(ValorReal.Format(13, 2));
            stringBuilder.Append(Informacao2.Format(40));
            stringBuilder.Append(CodigoDoc.Format(2));
            stringBuilder.Append(CodigoFinalidadeTED.Format(5));
            stringBuilder.Append(Brancos.Format(5));
            stringBuilder.Append(Aviso.Format(1));
            // Ocorrencias is never null here because the getter supplies Empty.
            stringBuilder.Append(Ocorrencias.Format(10));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// <para>
        /// Implementação do método "Validate".
        /// </para>
        /// <para>
        /// Realiza a validação dos dados fornecidos.
        /// </para>
        /// </summary>
        public override void Validate()
        {
            // Unlike the file records, this check does not start with base.Validate, so the
            // control prefix is not checked here.
            Servico?.Validate();
            TipoDeMovimento.ValidateMaxLength(1, nameof(TipoDeMovimento));
            CodigoDaInstrucaoParaMovimento.ValidateMaxLength(2, nameof(CodigoDaInstrucaoParaMovimento));
            CodigoDaCamaraCentralizadora.ValidateMaxLength(3, nameof(CodigoDaCamaraCentralizadora));
            Banco.ValidateMaxLength(3, nameof(Banco));
            ContaCorrente?.Validate();
            NomeFavorecido.ValidateMaxLength(30, nameof(NomeFavorecido));
            SeuNumero.ValidateMaxLength(20, nameof(SeuNumero));
            DataPagamento.Validate(nameof(DataPagamento));
            TipoMoeda.ValidateMaxLength(3, nameof(TipoMoeda));
            QuantidadeMoeda.ValidateMaxLength(10, 5, nameof(QuantidadeMoeda));
            ValorPagamento.ValidateMaxLength(13, 2, nameof(ValorPagamento));
            NossoNumero.ValidateMaxLength(20, nameof(NossoNumero));
            DataEfetivacaoPagamento.Validate(nameof(DataEfetivacaoPagamento));
            ValorReal.ValidateMaxLength(13, 2, nameof(ValorReal));
            Informacao2.ValidateMaxLength(40, nameof(Informacao2));
            CodigoDoc.ValidateMaxLength(2, nameof(CodigoDoc));
            CodigoFinalidadeTED.ValidateMaxLength(5, nameof(CodigoFinalidadeTED));
            Brancos.ValidateMaxLength(5, nameof(Brancos));
            Aviso.ValidateMaxLength(1, nameof(Aviso));
            Ocorrencias.ValidateMaxLength(10, nameof(Ocorrencias));

            // The assembled record must still be exactly 240 characters.
            GetLine().ValidateLength(240, nameof(DetalheSegmentoA));
        }
    }
    /// <summary>
    /// Segment B: details about the payee and the payment that go with the segment A record.
    /// </summary>
    public class DetalheSegmentoB : RegistroBase, IRegistroDetalhe
    {
        [JsonIgnore]
        public string Brancos { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: -. Campo: -.
        /// </para>
        /// <para>
        /// Atributo que representa o número do documento de identificação do favorecido.
        /// </para>
        /// </summary>        
        public string CodigoDocumentoFavorecido { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: -. Campo: -.
        /// </para>
        /// <para>
        /// Atributo que representa a  carteira de cobrança atribuída ao títuto a pagar.
        /// </para>
        /// </summary>        
        public string CodigoFilialDestino { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: -. Campo: -.
        /// </para>
        /// <para>
        /// Atributo que representa os dados de identificação do favorecido no pagamento.
        /// </para>
        /// </summary>        
        public Favorecido Favorecido { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: -. Campo: -.
        /// </para>
        /// <para>
        /// Atributo que representa o número do documento atribuído ao título a pagar pela empresa ('Seu Número').
        /// </para>
        /// </summary>        
        public string NumeroDocumento { get; set; }

        public Campo.Pagamento Pagamento { get; set; }

        public ServicoDoDetalheRemessa Servico { get; set; }

        /// <summary>
        /// <para>
        /// Atributo que representa o indicador do tipo de documento da empresa ('Seu Documento').
        /// </para>
        /// </summary>        
        public TipoDeDocumento TipoDocumento { get; set; }

        ICampoServico IRegistroDetalhe.Servico => Servico;

        public DetalheSegmentoB()
            : base(
                new Controle
                {
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                }
            )
        {
            // Segment letter 'B' identifies this layout to a reader.
            Servico = new ServicoDoDetalheRemessa { Segmento = 'B' };
            Favorecido = new Favorecido();
            Pagamento = new Campo.Pagamento();
            // The new record defaults to the Fatura document type.
            TipoDocumento = TipoDeDocumento.Fatura;
        }

        public DetalheSegmentoB(TipoDeDocumento tipoDeDocumento, DateTime data)
            : base(
                new Controle
                {
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                }
            )
        {
            Servico = new ServicoDoDetalheRemessa { Segmento = 'B' };
            Favorecido = new Favorecido();
            Pagamento = new Campo.Pagamento();
            TipoDocumento = tipoDeDocumento;
            // The date given is stored as the payment due date, not as a date on this record
            // itself.
            Pagamento.DataVencimento = data;
        }

        /// <summary>
        /// Reads a segment B line. The slices are taken in the order control, service, blanks,
        /// payee, payment, payee document, branch, document type, document number.
        /// </summary>
        public DetalheSegmentoB(Controle controle, string linha)
            : base(controle)
        {
            var separa = linha.Split(8, 6, 3, 110, 83, 15, 3, 2, 10);
            // Here the service is read as a single 6-character slice, unlike segment A, which
            // joins two pieces.
            Servico = new ServicoDoDetalheRemessa(separa[1]);
            Brancos = separa[2];
            Favorecido = new Favorecido(separa[3]);
            Pagamento = new Campo.Pagamento(separa[4]);
            CodigoDocumentoFavorecido = separa[5];
            CodigoFilialDestino = separa[6];
            TipoDocumento = separa[7].ToEnumOrDefault<TipoDeDocumento>();
            // Only the document number is trimmed. Other text fields keep their padding as read.
            NumeroDocumento = separa[8].Trim();
        }

        /// <summary>
        /// <para>
        /// Implementação do método "GetLine".
        /// </para>
        /// <para>
        /// Retorna a linha a ser impressa no arquivo.
        /// </para>
        /// </summary>
        /// <returns>Obtêm a representação do campo em formato string do leiaute do CNAB</returns>
        public override string GetLine()
        {
            var stringBuilder = new StringBuilder();

            // The order must match the Split in the line constructor.
            stringBuilder.Append(base.GetLine());
            stringBuilder.Append(Servico);
            stringBuilder.Append(Brancos.Format(3));
            // Payee and payment write themselves and must fill 110 and 83 characters to stay
            // aligned with the reader.
            stringBuilder.Append(Favorecido);
            stringBuilder.Append(Pagamento);
            stringBuilder.Append(CodigoDocumentoFavorecido.Format(15));
            stringBuilder.Append(CodigoFilialDestino.Format(3));
            stringBuilder.Append(TipoDocumento.Format(2));
            stringBuilder.Append(NumeroDocumento.Format(10));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// <para>
        /// Implementação do método "Validate".
        /// </para>
        /// <para>
        /// Realiza a validação dos dados fornecidos.
        /// </para>
        /// </summary>
        public override void Validate()
        {
            Servico?.Validate();
            Brancos.ValidateMaxLength(3, nameof(Brancos));
            Favorecido?.Validate();
            Pagamento?.Validate();
            CodigoDocumentoFavorecido.ValidateMaxLength(15, nameof(CodigoDocumentoFavorecido));
            CodigoFilialDestino.ValidateMaxLength(3, nameof(CodigoFilialDestino));
            TipoDocumento.ValidateMaxLength(2, nameof(TipoDocumento));
            NumeroDocumento.ValidateMaxLength(10, nameof(NumeroDocumento));

            GetLine().ValidateLength(240, nameof(DetalheSegmentoB));
        }
    }
    /// <summary>
    /// Segment C: complementary data for a payment, an account, and the INSS amount.
    /// </summary>
    public class DetalheSegmentoC : RegistroBase, IRegistroDetalhe
    {
        [JsonIgnore]
        public string Brancos1 { get; set; }

        [JsonIgnore]
        public string Brancos2 { get; set; }

        public ContaCorrente ContaCorrente { get; set; }

        public DadosComplementaresSubstitutaPagamento DadosComplementaresSubstitutaPagamento { get; set; }

        public ServicoDoDetalheRemessa Servico { get; set; }

        /// <summary>
        /// <para>
        /// Tabela: -. Campo: -.
        /// </para>
        /// <para>
        /// Atributo que representa o valor a ser recolhido do INSS (em caso de retenção do imposto), menos a isenção, se
        /// houver, sendo todos os valores calculados sobre a remuneração. Esse campo estará presente no estado de GO e DF.
        /// </para>
        /// </summary>        
        public decimal ValorINSS { get; set; }

        ICampoServico IRegistroDetalhe.Servico => Servico;

        public DetalheSegmentoC()
            : base(
                new Controle
                {
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                }
            )
        {
            // Segment letter 'C' identifies this layout to a reader.
            Servico = new ServicoDoDetalheRemessa { Segmento = 'C' };
            DadosComplementaresSubstitutaPagamento = new DadosComplementaresSubstitutaPagamento();
            ContaCorrente = new ContaCorrente();
        }

        /// <summary>
        /// Reads a segment C line: control, service, 3 blanks, 75 complementary data, 20 account,
        /// 15 INSS value, then 113 blanks.
        /// </summary>
        public DetalheSegmentoC(Controle controle, string linha)
            : base(controle)
        {
            var separa = linha.Split(8, 6, 3, 75, 20, 15, 113);
            Servico = new ServicoDoDetalheRemessa(separa[1]);
            Brancos1 = separa[2];
            DadosComplementaresSubstitutaPagamento = new DadosComplementaresSubstitutaPagamento(separa[3]);
            ContaCorrente = new ContaCorrente(separa[4]);
            // The INSS value is read with two implied decimals.
            ValorINSS = separa[5].ToDecimal(2);
            Brancos2 = separa[6];
        }

        /// <summary>
        /// <para>
        /// Implementação do método "GetLine".
        /// </para>
        /// <para>
        /// Retorna a linha a ser impressa no arquivo.
        /// </para>
        /// </summary>
        /// <returns>Obtêm a representação do campo em formato string do leiaute do CNAB</returns>
        public override string GetLine()
        {
            var stringBuilder = new StringBuilder();

            // The order must match the Split in the line constructor, including the two blank
            // fillers.
            stringBuilder.Append(base.GetLine());
            stringBuilder.Append(Servico);
            stringBuilder.Append(Brancos1.Format(3));
            stringBuilder.Append(DadosComplementaresSubstitutaPagamento);
            stringBuilder.Append(ContaCorrente);
            // The value is written with two implied decimals.
            stringBuilder.Append(ValorINSS.Format(13, 2));
            stringBuilder.Append(Brancos2.Format(113));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// <para>
        /// Implementação do método "Validate".
        /// </para>
        /// <para>
        /// Realiza a validação dos dados fornecidos.
        /// </para>
        /// </summary>
        public override void Validate()
        {
            Servico?.Validate();
            Brancos1.ValidateMaxLength(3, nameof(Brancos1));
            DadosComplementaresSubstitutaPagamento?.Validate();
            ContaCorrente?.Validate();
            ValorINSS.ValidateMaxLength(13, 2, nameof(ValorINSS));
            Brancos2.ValidateMaxLength(113, nameof(Brancos2));

            GetLine().ValidateLength(240, nameof(DetalheSegmentoC));
        }
    }
    /// <summary>
    /// Segment J: bill payment detail holding the beneficiary, the bank's own number, the currency
    /// and the occurrences.
    /// </summary>
    public class DetalheSegmentoJ : RegistroBase, IRegistroDetalhe
    {
        private Ocorrencias _ocorrencias;
        public Beneficiario Beneficiario { get; set; }

        [JsonIgnore]
        public string CNAB { get; set; }

        public CodigoDaMoeda CodigoDeMoeda { get; set; }

        public string NossoNumero { get; set; }

        public Ocorrencias Ocorrencias {
            // Never returns null. An unset value becomes Ocorrencias.Empty.
            get { return _ocorrencias ?? (_ocorrencias = Ocorrencias.Empty); }
            set { _ocorrencias = value; }
        }
        /// <summary>
        /// Get-only, so it can only be set in a constructor.
        /// </summary>
        public ICampoServico Servico { get; }

        public DetalheSegmentoJ()
            : base(
                new Controle
                {
                    Registro = TipoDeRegistro240.RegistrosDeDetalhe
                }
            )
        {
            // Segment letter 'J' with a service type that also carries the return movement.
            Servico = new ServicoDoDetalheComMovimentoRetorno { Segmento = 'J' };
            Beneficiario = new Beneficiario();
        }

        /// <summary>
        /// Reads a segment J line: 8 control + 9 service + 185 beneficiary + 20 + 2 + 6 + 10 = 240
        /// characters.
        /// </summary>
        public DetalheSegmentoJ(Controle controle, string linha)
            : base(controle)
        {
            var separa = linha.Split(8, 9, 185, 20, 2, 6, 10);
            // Index 1 is the 9-character service slice: sequence, segment and movement.
            Servico = new ServicoDoDetalheComMovimentoRetorno(separa[1]);
            Beneficiario = new Beneficiario(separa[2]);
            NossoNumero = separa[3];
            CodigoDeMoeda = separa[4].ToEnumOrDefault<CodigoDaMoeda>();
            this.CNAB = separa[5];
            this.Ocorrencias = separa[6];
        }

        /// <summary>
        /// <para>
        /// Implementação do método "GetLine".
        /// </para>
        /// <para>
        /// Retorna a linha a ser impressa no arquivo.
        /// </para>
        /// </summary>
        /// <returns>Obtêm a representação do campo em formato string do leiaute do CNAB</returns>
        public override string GetLine()
        {
            var sb = new StringBuilder();

            // The order must match the Split in the line constructor: control, service,
            // beneficiary, our number, currency, filler, occurrences.
            sb.Append(base.GetLine());
            sb.Append(Servico);
            sb.Append(Beneficiario);
            sb.Append(NossoNumero.Format(20));
            sb.Append(CodigoDeMoeda.Format(2));
            sb.Append(this.CNAB.Format(6));
            sb.Append(this.Ocorrencias.Format(10));

            return sb.ToString();
        }

        /// <summary>
        /// Returns the 240-character line itself, so ToString, GetLine and StringBuilder.Append all
        /// give the same text.
        /// </summary>
        public override string ToString()
        {
            return GetLine();
        }

        /// <summary>
        /// <para>
        /// Implementação do método "Validate".
        /// </para>
        /// <para>
        /// Realiza a validação dos dados fornecidos.
        /// </para>
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Beneficiario?.Validate();
            NossoNumero.ValidateMaxLength(20, nameof(NossoNumero));
            CodigoDeMoeda.ValidateMaxLength(2, nameof(CodigoDeMoeda));
            // Besides the length check, the currency code must be a valid enum value.
            CodigoDeMoeda.ValidateValue(nameof(CodigoDeMoeda), true);
            this.CNAB.ValidateMaxLength(6, nameof(CNAB));
            this.Ocorrencias.ValidateMaxLength(10, nameof(Ocorrencias));          

            // The assembled record must be exactly 240 characters.
            ToString().ValidateLength(240, nameof(DetalheSegmentoJ));
        }
    }
}
