/*
 * Parses and rebuilds positions 30 to 394 of a return detail line, the 365-character slice that
 * DetalheBase hands to Armazenar30a394. It reads the blank and company-use fields, the NossoNumero
 * fields, the carteira fields and Ocorrencia. It passes two sub-ranges, 71–82 and 111–394, to
 * subclasses through abstract Armazenar/Montar pairs. Montar30a394 writes the same fields in the
 * same order and widths, and Validate adds this range's limits after the inherited ones.
 */
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions
{
    /// <summary>
    /// Detalhe retorno base
    /// </summary>
    public abstract class DetalheRetornoBase : DetalheBase
    {
        #region Methods

        /// <summary>
        /// Armazenar111a394
        /// </summary>
        /// <param name="part"></param>
        protected abstract void Armazenar111a394(string part);

        /// <summary>
        /// Armazenar71a82
        /// </summary>
        /// <param name="part"></param>
        protected abstract void Armazenar71a82(string part);

        /// <summary>
        /// Montar111a394
        /// </summary>
        /// <returns></returns>
        protected abstract string Montar111a394();

        /// <summary>
        /// Montar71a82
        /// </summary>
        /// <returns></returns>
        protected abstract string Montar71a82();

        /// <summary>
        /// Called from the DetalheBase(string) constructor with part[7]. The widths sum to 365. 8 +
        /// 25 + 8 = 41 covers positions 30–70, and the 12 characters at 71–82 go to Armazenar71a82.
        /// Then 3 + 8 + 1 + 13 + 1 + 2 = 28 more cover 83–110, and the last 284 go to
        /// Armazenar111a394.
        /// </summary>
        protected override void Armazenar30a394(string part)
        {
            string[] parts = part.Split(
                8,
                25,
                8,
                12,
                3,
                8,
                1,
                13,
                1,
                2,
                284
                );

            // Blank and company-use fields are stored untrimmed so Montar30a394 writes them back
            // unchanged.
            Brancos1 = parts[0];
            UsoDaEmpresa = parts[1];
            // The int from ToInt widens into the long property, and eight digits always fit in an
            // int.
            NossoNumero1 = parts[2].ToInt();

            // Positions 71–82 are handed to the subclass between NossoNumero1 and NumeroCarteira,
            // so the subclass sees only its own 12 characters.
            Armazenar71a82(parts[3]);

            NumeroCarteira = parts[4].ToShort();
            NossoNumero2 = parts[5].ToInt();
            DacNossoNumero2 = parts[6].ToByte();

            Brancos3 = parts[7];

            // Position 108 is a single character.
            CodigoCarteira = parts[8].ToChar();
            Ocorrencia = parts[9].ToEnum<CodigoDeOcorrenciaDeRetorno>();

            // Positions 111–394. DetalheOuTransacaoRetornoBase, for one, splits this slice
            // further.
            Armazenar111a394(parts[10]);
        }

        protected override string Montar30a394()
        {
            // The widths must mirror the Split above. The two subclass pieces are concatenated
            // unformatted, so Montar71a82 must return 12 characters and Montar111a394 284. That
            // keeps this range at 365 characters, so DetalheBase's sequence number lands at
            // positions 395–400.
            return
                Brancos1.Format(8, ' ') +
                UsoDaEmpresa.Format(25, ' ') +
                NossoNumero1.Format(8) +
                Montar71a82() + // Nota: Linha NÃO previamente tratada!
                NumeroCarteira.Format(3) +
                NossoNumero2.Format(8) +
                DacNossoNumero2.Format(1) +
                Brancos3.Format(13, ' ') +
                CodigoCarteira.Format().ToString() +
                Ocorrencia.Format(2) +
                Montar111a394(); // Nota: Linha NÃO previamente tratada!
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DetalheRetornoBase"/>
        /// </summary>
        public DetalheRetornoBase()
            : base() { }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DetalheRetornoBase"/> com os dados informados na string <paramref name="linha"/>
        /// </summary>
        /// <param name="linha"></param>
        public DetalheRetornoBase(string linha)
            : base(linha)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Brancos1
        /// </summary>
        [JsonIgnore]
        public string Brancos1 { get; set; }

        /// <summary>
        /// Brancos3
        /// </summary>
        [JsonIgnore]
        public string Brancos3 { get; set; }

        /// <summary>
        /// CodigoCarteira
        /// </summary>
        [JsonProperty(Order = -85)]
        public char CodigoCarteira { get; set; }

        /// <summary>
        /// DacNossoNumero2
        /// </summary>
        [JsonProperty(Order = -87)]
        public byte DacNossoNumero2 { get; set; }

        /// <summary>
        /// NossoNumero1
        /// </summary>
        [JsonProperty(Order = -91)]
        public long NossoNumero1 { get; set; }

        /// <summary>
        /// NossoNumero2
        /// </summary>
        [JsonProperty(Order = -88)]
        public long NossoNumero2 { get; set; }

        /// <summary>
        /// NumeroCarteira
        /// </summary>
        [JsonProperty(Order = -89)]
        public short NumeroCarteira { get; set; }

        /// <summary>
        /// Ocorrencia
        /// </summary>
        [JsonProperty(Order = -84)]
        public CodigoDeOcorrenciaDeRetorno Ocorrencia { get; set; }

        /// <summary>
        /// UsoDaEmpresa
        /// </summary>
        [JsonProperty(Order = -92)]
        public string UsoDaEmpresa { get; set; }

        #endregion Properties

        #region Methods

        public override void Validate()
        {
            // The Tipo check and the DetalheBase field checks run before this range's limits.
            base.Validate();

            Brancos1.ValidateMaxLength(8, "Brancos1");
            UsoDaEmpresa.ValidateMaxLength(25, "UsoDaEmpresa");
            NossoNumero1.ValidateMaxLength(8, "NossoNumero1");
            NumeroCarteira.ValidateMaxLength(3, "NumeroCarteira");
            NossoNumero2.ValidateMaxLength(8, "NossoNumero2");
            DacNossoNumero2.ValidateMaxLength(1, "DacNossoNumero2");
            Brancos3.ValidateMaxLength(13, "Brancos3");
            CodigoCarteira.ValidateValue("CodigoCarteira");
            // Ocorrencia gets both a value check and a two-digit limit, matching the 2 positions
            // read into it.
            Ocorrencia.ValidateValue("Ocorrencia");
            Ocorrencia.ValidateMaxLength(2, "Ocorrencia");
        }

        #endregion Methods
    }
}
