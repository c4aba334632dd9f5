/*
 * Reads and writes the first 100 positions of a header line: operation and service codes with
 * their literals, agency and account, company name, bank code and name, and generation date. The
 * string constructor splits the line and fills these properties. MontarLinha writes them back in
 * the same order and widths, and substitutes defaults for blank literals and an empty bank name.
 * Validate checks the length and value limits. The properties without JsonProperty, such as
 * CodigoDaRemessa and Reservado1, are neither filled by the constructor nor written by
 * MontarLinha.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions
{
    /// <summary>
    /// Header base
    /// </summary>
    public class HeaderBase : RegistroBase
    {
        #region Methods

        /// <summary>
        /// Fallback that MontarLinha uses when NomeDoBanco is empty. Only Banco.Itau maps to a
        /// name, and that name is exactly 15 characters. Any other bank yields an empty name, which
        /// is still passed through Format(15, ' ').
        /// </summary>
        private string ResgataNomeDoBanco()
        {
            string nomeDoBanco;

            switch (Banco)
            {
                case Banco.Itau:
                    nomeDoBanco = "BANCO ITAU S.A.";
                    break;

                default:
                    nomeDoBanco = "";
                    break;
            }

            return nomeDoBanco.Format(15, ' ');
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="HeaderBase"/>
        /// </summary>
        public HeaderBase() : base() { }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="HeaderBase"/> com os dados informados na string <paramref name="linha"/>
        /// </summary>
        /// <param name="linha"></param>
        public HeaderBase(string linha)
        {
            if (string.IsNullOrWhiteSpace(linha))
            {
                throw new ArgumentException($"'{nameof(linha)}' cannot be null or whitespace.", nameof(linha));
            }

            // The widths sum to 100 and match what MontarLinha writes. The first width of 1 lines
            // up with the Tipo digit that RegistroBase.MontarLinha puts first. Only indexes 1 to
            // 13 are read below.
            string[] parts = linha.Split(
                1,
                1,
                7,
                2,
                15,
                4,
                2,
                5,
                1,
                8,
                30,
                3,
                15,
                6
                );

            // The 7-character literal is kept as read, so a parsed header writes it back rather
            // than the REMESSA/RETORNO default.
            Operacao = parts[1].ToEnum<TipoDeOperacao>();
            LiteralOperacao = parts[2];

            Servico = parts[3].ToEnum<TipoDeServico>();
            LiteralServico = parts[4];

            // Agencia, Zeros, Conta and DAC occupy positions 27 to 38 (4 + 2 + 5 + 1).
            Agencia = parts[5].ToShort();
            Zeros = parts[6].ToByte();
            Conta = parts[7].ToInt();
            DAC = parts[8].ToByte();
            Brancos = parts[9];
            NomeDaEmpresa = parts[10];
            // Bank code at 77–79 and bank name at 80–94. The name is stored as read, so a parsed
            // header keeps its own name rather than the ResgataNomeDoBanco fallback.
            Banco = parts[11].ToEnum<Banco>();
            NomeDoBanco = parts[12];
            // Six-character date at 95–100. A null from ToDate leaves default(DateTime).
            Geracao = parts[13].ToDate().GetValueOrDefault();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Agencia
        /// </summary>
        [JsonProperty(Order = -7)]
        public short Agencia { get; set; }

        /// <summary>
        /// Banco
        /// </summary>
        [JsonProperty(Order = -3)]
        public Banco Banco { get; set; }

        /// <summary>
        /// Brancos
        /// </summary>
        [JsonIgnore]
        public string Brancos { get; set; }

        /// <summary>
        /// Codigo do beneficiario
        /// </summary>
        public int CodigoAgenciaBeneficiario { get; set; }

        /// <summary>
        /// Codigo da remessa
        /// </summary>
        public int CodigoDaRemessa { get; set; }

        /// <summary>
        /// Codigo de serviço
        /// </summary>
        public int CodigoDeServico { get; set; }

        /// <summary>
        /// Codigo do beneficiario
        /// </summary>
        public long CodigoDoBeneficiario { get; set; }

        /// <summary>
        /// Conta
        /// </summary>
        [JsonProperty(Order = -6)]
        public int Conta { get; set; }

        /// <summary>
        /// Conta Cobrança
        /// </summary>
        public long ContaCobranca { get; set; }

        /// <summary>
        /// DAC
        /// </summary>
        [JsonProperty(Order = -5)]
        public byte DAC { get; set; }

        /// <summary>
        /// Data de geração do arquivo
        /// </summary>
        public DateTime DataGeracaoArquivo { get; set; }

        /// <summary>
        /// Data de geração
        /// </summary>
        [JsonProperty(Order = -2)]
        public DateTime Geracao { get; set; }

        /// <summary>
        /// LiteralOperacao
        /// </summary>
        [JsonIgnore]
        public string LiteralOperacao { get; set; }

        /// <summary>
        /// LiteralServico
        /// </summary>
        [JsonIgnore]
        public string LiteralServico { get; set; }

        /// <summary>
        /// NomeDaEmpresa
        /// </summary>
        [JsonProperty(Order = -4)]
        public string NomeDaEmpresa { get; set; }

        /// <summary>
        /// NomeDoBanco
        /// </summary>
        [JsonIgnore]
        public string NomeDoBanco { get; set; }

        /// <summary>
        /// Operacao
        /// </summary>
        [JsonProperty(Order = -9)]
        public TipoDeOperacao Operacao { get; set; }

        /// <summary>
        /// Reservado1
        /// </summary>
        public string Reservado1 { get; set; }

        /// <summary>
        /// Reservado2
        /// </summary>
        public string Reservado2 { get; set; }

        /// <summary>
        /// Reservado3
        /// </summary>
        public string Reservado3 { get; set; }

        /// <summary>
        /// Serviço
        /// </summary>
        [JsonProperty(Order = -8)]
        public TipoDeServico Servico { get; set; }

        /// <summary>
        /// Sigla da empresa no sistema
        /// </summary>
        public string SiglaEmpresaNoSistema { get; set; }

        /// <summary>
        /// Tipo de registro do arquivo
        /// </summary>
        public override TipoDeRegistro400 Tipo { get; set; }

        /// <summary>
        /// Zeros
        /// </summary>
        [JsonIgnore]
        public byte Zeros { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Mirrors the constructor's layout and gives 100 characters when each piece has its width.
        /// A null or whitespace LiteralOperacao becomes REMESSA for TipoDeOperacao.Remessa and
        /// RETORNO for any other value, and both are 7 characters. LiteralServico is replaced only
        /// when null or empty, by COBRANCA or PAGAMENTO. For example, LiteralOperacao "   " with
        /// Remessa writes REMESSA, while LiteralServico "   " is kept and formatted as it is. An
        /// empty NomeDoBanco takes the ResgataNomeDoBanco name.
        /// </summary>
        public override string MontarLinha()
        {
            return
                base.MontarLinha() +
                Operacao.Format(1) +
                (string.IsNullOrWhiteSpace(LiteralOperacao) ? (Operacao == TipoDeOperacao.Remessa ? "REMESSA" : "RETORNO") : LiteralOperacao.Format(7, ' ')) +
                Servico.Format(2) +
                (string.IsNullOrEmpty(LiteralServico) ? (Servico == TipoDeServico.Cobranca ? "COBRANCA" : "PAGAMENTO").Format(15, ' ') : LiteralServico.Format(15, ' ')) +
                Agencia.Format(4) +
                Zeros.Format(2) +
                Conta.Format(5) +
                DAC.Format(1) +
                Brancos.Format(8, ' ') +
                NomeDaEmpresa.Format(30, ' ') +
                Banco.Format(3) +
                (string.IsNullOrEmpty(NomeDoBanco) ? ResgataNomeDoBanco() : NomeDoBanco).Format(15, ' ') +
                Geracao.FormatDate6();
        }

        public override void Validate()
        {
            // RegistroBase checks Tipo before the header fields are checked.
            base.Validate();

            Operacao.ValidateValue("Operacao");
            Operacao.ValidateMaxLength(1, "Operacao");

            // LiteralOperacao, LiteralServico and NomeDoBanco are checked as stored, not as the
            // defaults MontarLinha would substitute for them.
            LiteralOperacao.ValidateMaxLength(7, "LiteralOperacao");

            Servico.ValidateValue("Servico");
            Servico.ValidateMaxLength(2, "Servico");

            LiteralServico.ValidateMaxLength(15, "LiteralServico");

            Agencia.ValidateMaxLength(4, "Agencia");

            Zeros.ValidateMaxLength(2, "Zeros");

            Conta.ValidateMaxLength(5, "Conta");

            DAC.ValidateMaxLength(1, "DAC");

            Brancos.ValidateMaxLength(8, "Brancos");

            NomeDaEmpresa.ValidateMaxLength(30, "NomeDaEmpresa");

            // Banco needs both a valid value and at most 3 digits, the width read at positions
            // 77–79.
            Banco.ValidateValue("Banco");
            Banco.ValidateMaxLength(3, "Banco");

            NomeDoBanco.ValidateMaxLength(15, "NomeDoBanco");

            // Geracao is checked last, and a date that ToDate could not read reaches this check as
            // default(DateTime).
            Geracao.Validate("Geracao");
        }

        #endregion Methods
    }
}
