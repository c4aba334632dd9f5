using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions
{
    /// <summary>
    /// Detalhe base
    /// </summary>
    public abstract class DetalheBase : RegistroBase
    {
        #region Methods

        /// <summary>
        /// Armazenar30a394
        /// </summary>
        /// <param name="part"></param>
        protected abstract void Armazenar30a394(string part);

        /// <summary>
        /// Montar30a394
        /// </summary>
        /// <returns></returns>
        protected abstract string Montar30a394();

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DetalheBase"/>
        /// </summary>
        public DetalheBase() : base() { }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DetalheBase"/> com os dados informados na string <paramref name="linha"/>
        /// </summary>
        /// <param name="linha"></param>
        public DetalheBase(string linha)
            : this()
        {
            if (string.IsNullOrWhiteSpace(linha))
            {
                throw new ArgumentException($"'{nameof(linha)}' cannot be null or whitespace.", nameof(linha));
            }

            // The widths 1+2+14+4+2+5+1+365+6 sum to 400, one full record; part[0] is the record
            // type, which this constructor does not read. Positions 30 to 394 are the
            // 365-character block at part[7].
            string[] part = linha.Split(
                1,
                2,
                14,
                4,
                2,
                5,
                1,
                365,
                6
                );

            // Each part is converted from its fixed slice with no check of the line's length, so a
            // shorter line affects these conversions through the Split extension.
            TipoInscricao = part[1].ToEnum<TipoDeInscricao>();

            Inscricao = part[2].ToLong();
            Agencia = part[3].ToShort();
            Zeros1 = part[4].ToByte();
            Conta = part[5].ToInt();
            DAC = part[6].ToByte();

            // The subclass parses the 365-character middle block here, after the account fields
            // and before the trailing sequence number is set, so it cannot read
            // NumeroSequencialDoRegistroNoArquivo.
            Armazenar30a394(part[7]);

            NumeroSequencialDoRegistroNoArquivo = part[8].ToInt();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Agencia
        /// </summary>
        [JsonProperty(Order = -97)]
        public short Agencia { get; set; }

        /// <summary>
        /// Conta
        /// </summary>
        [JsonProperty(Order = -95)]
        public int Conta { get; set; }

        /// <summary>
        /// DAC
        /// </summary>
        [JsonProperty(Order = -94)]
        public byte DAC { get; set; }

        /// <summary>
        /// Inscricao
        /// </summary>
        [JsonProperty(Order = -98)]
        public long Inscricao { get; set; }

        /// <summary>
        /// TipoInscricao
        /// </summary>
        [JsonProperty(Order = -99)]
        public TipoDeInscricao TipoInscricao { get; set; }

        /// <summary>
        /// Zeros1
        /// </summary>
        [JsonIgnore]
        public byte Zeros1 { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Writes fields in the same order and widths as the constructor splits them, so a parsed
        /// line can be rebuilt; Montar30a394 must return exactly 365 characters or the sequence
        /// number shifts off position 395.
        /// </summary>
        public override string MontarLinha()
        {
            return
                base.MontarLinha() +
                TipoInscricao.Format(2) +
                Inscricao.Format(14) +
                Agencia.Format(4) +
                Zeros1.Format(2) +
                Conta.Format(5) +
                DAC.Format(1) +
                Montar30a394() + // Nota: Linha NÃO previamente tratada!
                NumeroSequencialDoRegistroNoArquivo.Format(6);
        }

        /// <summary>
        /// Se o layout estiver correto nada será executado.
        /// </summary>
        public override void Validate()
        {
            // Only field lengths and enum values are checked; the 365-character block is not
            // checked here.
            base.Validate();

            TipoInscricao.ValidateValue("TipoInscricao");
            TipoInscricao.ValidateMaxLength(2, "TipoInscricao");

            Inscricao.ValidateMaxLength(14, "Inscricao");

            Agencia.ValidateMaxLength(4, "Agencia");

            Zeros1.ValidateMaxLength(2, "Zeros1");

            Conta.ValidateMaxLength(5, "Conta");

            DAC.ValidateMaxLength(1, "DAC");

            NumeroSequencialDoRegistroNoArquivo.ValidateMaxLength(6, "NumeroSequencialDoRegistroNoArquivo");
        }

        #endregion Methods
    }
}
