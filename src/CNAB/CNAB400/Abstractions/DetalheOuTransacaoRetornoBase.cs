/*
 * Parses and rebuilds positions 111 to 394 of a return detail line, which is the last slice
 * DetalheRetornoBase passes down. Armazenar111a394 cuts that 284-character slice into the
 * occurrence date, document number, bank and value fields, and gives positions 147–152 and 174–394
 * to subclasses through the abstract Armazenar/Montar pairs. Montar111a394 writes the same fields
 * back in the same order and widths, so the two methods must change together. Validate adds this
 * range's limits after the inherited checks.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions
{
    /// <summary>
    /// Detalhe ou transação de retorno base
    /// </summary>
    public abstract class DetalheOuTransacaoRetornoBase : DetalheRetornoBase
    {
        #region Methods

        /// <summary>
        /// Armazenar147a152
        /// </summary>
        /// <param name="part"></param>
        protected abstract void Armazenar147a152(string part);

        /// <summary>
        /// Armazenar174a394
        /// </summary>
        /// <param name="part"></param>
        protected abstract void Armazenar174a394(string part);

        /// <summary>
        /// Montar147a152
        /// </summary>
        /// <returns></returns>
        protected abstract string Montar147a152();

        /// <summary>
        /// Montar174a394
        /// </summary>
        /// <returns></returns>
        protected abstract string Montar174a394();

        /// <summary>
        /// Runs inside the DetalheBase(string) constructor, reached through
        /// DetalheRetornoBase.Armazenar30a394, so no constructor body of this class or of a
        /// subclass has run yet. The widths sum to 284, covering positions 111 to 394. For example,
        /// 6 + 10 + 8 + 12 = 36 covers 111–146, and the next 6 characters, 147–152, go to the
        /// subclass.
        /// </summary>
        protected override void Armazenar111a394(string part)
        {
            string[] parts = part.Split(
                6,
                10,
                8,
                12,
                6,
                13,
                3,
                4,
                1,
                221
                );

            // ToDate yields a nullable value, so a slice it cannot turn into a date leaves
            // default(DateTime) here and does not throw.
            DataOcorrencia = parts[0].ToDate().GetValueOrDefault();

            // The value is trimmed so its padding is dropped, and Montar111a394 pads it back to 10
            // with spaces.
            NumeroDocumento = parts[1].Trim();

            NossoNumero3 = parts[2].ToInt();

            // Kept untrimmed so the 12 blank positions are written back exactly as read.
            Brancos4 = parts[3];

            Armazenar147a152(parts[4]);

            // The 13-character slice matches the 11 + 2 passed to Format and to ValidateMaxLength
            // for this value.
            ValorNominal = parts[5].ToDecimal(2);

            Banco = parts[6].ToEnum<Banco>();

            AgenciaCobradora = parts[7].ToInt();

            DacAgenciaCobradora = parts[8].ToByte();

            // The remaining 221 characters, positions 174 to 394, go to the subclass.
            Armazenar174a394(parts[9]);
        }

        protected override string Montar111a394()
        {
            // The widths must mirror the Split above. Each subclass piece is appended unformatted,
            // so Montar147a152 must return exactly 6 characters and Montar174a394 exactly 221.
            // Otherwise the sequence number that DetalheBase appends after this range moves away
            // from position 395.
            return
                DataOcorrencia.FormatDate6() +
                NumeroDocumento.Format(10, ' ') +
                NossoNumero3.Format(8) +
                Brancos4.Format(12, ' ') +
                Montar147a152() + // Nota: Linha NÃO previamente tratada!
                ValorNominal.Format(11, 2) +
                Banco.Format(3) +
                AgenciaCobradora.Format(4) +
                DacAgenciaCobradora.Format(1) +
                Montar174a394(); // Nota: Linha NÃO previamente tratada!
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DetalheOuTransacaoRetornoBase"/>
        /// </summary>
        public DetalheOuTransacaoRetornoBase()
            : base() { }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DetalheOuTransacaoRetornoBase"/> com os dados informados na string <paramref name="linha"/>
        /// </summary>
        /// <param name="linha"></param>
        public DetalheOuTransacaoRetornoBase(string linha)
            : base(linha)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// AgenciaCobradora
        /// </summary>
        [JsonProperty(Order = -76)]
        public int AgenciaCobradora { get; set; }

        /// <summary>
        /// Banco
        /// </summary>
        [JsonProperty(Order = -77)]
        public Banco Banco { get; set; }

        /// <summary>
        /// Brancos4
        /// </summary>
        [JsonIgnore]
        public string Brancos4 { get; set; }

        /// <summary>
        /// DacAgenciaCobradora
        /// </summary>
        [JsonProperty(Order = -75)]
        public byte DacAgenciaCobradora { get; set; }

        /// <summary>
        /// DataOcorrencia
        /// </summary>
        [JsonProperty(Order = -83)]
        public DateTime DataOcorrencia { get; set; }

        /// <summary>
        /// NossoNumero3
        /// </summary>
        [JsonProperty(Order = -81)]
        public long NossoNumero3 { get; set; }

        /// <summary>
        /// NumeroDocumento
        /// </summary>
        [JsonProperty(Order = -82)]
        public string NumeroDocumento { get; set; }

        /// <summary>
        /// ValorNominal
        /// </summary>
        [JsonProperty(Order = -78)]
        public decimal ValorNominal { get; set; }

        #endregion Properties

        #region Methods

        public override void Validate()
        {
            // The inherited checks for Tipo and for the DetalheBase and DetalheRetornoBase fields
            // run before this range's limits.
            base.Validate();

            DataOcorrencia.Validate("DataOcorrencia");
            // NumeroDocumento is checked in its trimmed form, so up to 10 characters are accepted
            // before padding.
            NumeroDocumento.ValidateMaxLength(10, "NumeroDocumento");
            NossoNumero3.ValidateMaxLength(8, "NossoNumero3");
            Brancos4.ValidateMaxLength(12, "Brancos4");
            ValorNominal.ValidateMaxLength(11, 2, "ValorNominal");
            Banco.ValidateValue("Banco");
            Banco.ValidateMaxLength(3, "Banco");
            AgenciaCobradora.ValidateMaxLength(4, "AgenciaCobradora");
            DacAgenciaCobradora.ValidateMaxLength(1, "DacAgenciaCobradora");
        }

        #endregion Methods
    }
}
