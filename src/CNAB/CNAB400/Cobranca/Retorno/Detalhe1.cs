/*
 * Models a type-1 detail record of a CNAB 400 return file. The Armazenar overrides store slices of
 * the 400-character line and the Montar overrides rebuild them, and this class supplies them for
 * positions 71 to 82, 147 to 152 and 174 to 394. Several read-only properties reinterpret one
 * stored field according to Ocorrencia, and two amounts fall back to derived values while their
 * stored value is zero. Validate checks each field's width and then the length of the rebuilt
 * line.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
    public class Detalhe1 : DetalheOuTransacaoRetornoBase
    {
        /// <summary>
        /// Zero means unset: the ValorPrincipal getter then substitutes ValorNominal.
        /// </summary>
        private decimal _valorPrincipal = 0;
        /// <summary>
        /// Zero means not yet known: the ValorTotalRecebido getter then computes a value and stores
        /// it.
        /// </summary>
        private decimal valorTotalRecebido = 0;

        public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Detalhe1OuTransacao1;

        /// <summary>
        /// Constructor.
        /// </summary>
        internal Detalhe1() => Tipo = TipoDeRegistro400.Detalhe1OuTransacao1;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="linha"></param>
        internal Detalhe1(string linha) : base(linha)
        { }

        public TipoDeBoletoDDA? BoletoDDA { get; set; }

        [JsonIgnore]
        public string Brancos2 { get; set; }

        [JsonIgnore]
        public string Brancos5 { get; set; }

        [JsonIgnore]
        public string Brancos6 { get; set; }

        [JsonIgnore]
        public string Brancos7 { get; set; }

        [JsonIgnore]
        public string Brancos8 { get; set; }

        [JsonIgnore]
        public string Brancos9 { get; set; }

        /// <summary>
        /// Exposes the shared InstrucaoCanceladaOuComplementoDaOcorrencia field only for
        /// AlegacoesDoPagador and InstrucaoDeProtestoRejeitadaOuSustadaOuPendente; any other
        /// occurrence reads as 0.
        /// </summary>
        [JsonIgnore]
        public short ComplementoDaOcorrencia
        {
            get
            {
                if (Ocorrencia == CodigoDeOcorrenciaDeRetorno.AlegacoesDoPagador
                    || Ocorrencia == CodigoDeOcorrenciaDeRetorno.InstrucaoDeProtestoRejeitadaOuSustadaOuPendente)
                    return InstrucaoCanceladaOuComplementoDaOcorrencia;

                return 0;
            }
        }

        /// <summary>
        /// For the same two occurrences, the six-character Brancos7 slice (positions 306 to 311) is
        /// read as a date; otherwise, or when ToDate returns null, the result is DateTime's
        /// default.
        /// </summary>
        [JsonIgnore]
        public DateTime DataComplementarDaOcorrenciaDoPagador
        {
            get
            {
                if (Ocorrencia == CodigoDeOcorrenciaDeRetorno.AlegacoesDoPagador
                    || Ocorrencia == CodigoDeOcorrenciaDeRetorno.InstrucaoDeProtestoRejeitadaOuSustadaOuPendente)
                    return Brancos7.ToDate(false).GetValueOrDefault();

                return default;
            }
        }

        public DateTime? DataCredito { get; set; }

        [JsonProperty(Order = -79)]
        public DateTime? DataVencimento { get; set; }

        public TipoDeEspecieDoTitulo? Especie { get; set; }

        /// <summary>
        /// Reads the same shared field as ComplementoDaOcorrencia, but only when Ocorrencia is
        /// InstrucaoCancelada, so the two properties are never both non-zero.
        /// </summary>
        [JsonIgnore]
        public short InstrucaoCancelada
        {
            get
            {
                if (Ocorrencia == CodigoDeOcorrenciaDeRetorno.InstrucaoCancelada)
                    return InstrucaoCanceladaOuComplementoDaOcorrencia;

                return 0;
            }
        }

        /// <summary>
        /// Holds the four characters at positions 302 to 305; what it means depends on Ocorrencia,
        /// as the properties above show.
        /// </summary>
        public short InstrucaoCanceladaOuComplementoDaOcorrencia { get; set; }

        public string Liquidacao { get; set; }

        public string Mensagem { get; set; }

        public Ocorrencias MotivoOcorrencia { get; set; }

        public string Nome { get; set; }

        public decimal ValorAbatimento { get; set; }

        /// <summary>
        /// For the same two occurrences, Zeros2 (the 13-character slice at positions 312 to 324) is
        /// turned back into text and read with 2 decimal places, like the money fields.
        /// </summary>
        [JsonIgnore]
        public decimal ValorComplementarDaOcorrenciaDoPagador
        {
            get
            {
                if (Ocorrencia == CodigoDeOcorrenciaDeRetorno.AlegacoesDoPagador
                    || Ocorrencia == CodigoDeOcorrenciaDeRetorno.InstrucaoDeProtestoRejeitadaOuSustadaOuPendente)
                    return Zeros2.ToString().ToDecimal(2);

                return decimal.Zero;
            }
        }

        public decimal ValorDescontos { get; set; }

        public decimal ValorDespesaCobranca { get; set; }

        public decimal ValorDespesaProtesto { get; set; }

        public decimal ValorIOF { get; set; }

        public decimal ValorJurosMoraMulta { get; set; }

        public decimal ValorOutrosCreditos { get; set; }

        /// <summary>
        /// Example: with zero stored and ValorNominal at 150.00, the first read returns 150.00 and
        /// keeps it. A stored non-zero amount is returned as is, and setting 0 brings the fallback
        /// back.
        /// </summary>
        public decimal ValorPrincipal
        {
            get
            {
                if (_valorPrincipal == decimal.Zero)
                    return _valorPrincipal = ValorNominal;

                return _valorPrincipal;
            }
            set => _valorPrincipal = value;
        }

        /// <summary>
        /// Computed as ValorPrincipal + ValorJurosMoraMulta − (ValorDescontos + ValorAbatimento);
        /// IOF, collection costs and other credits are not part of it. Example: 100.00 + 2.50 −
        /// (5.00 + 1.00) = 96.50. The result is cached, so later changes to those amounts do not
        /// alter it, unless it came out as zero, in which case each read computes it again.
        /// </summary>
        public decimal ValorTotalRecebido
        {
            get
            {
                if (valorTotalRecebido == decimal.Zero)
                {
                    var jurosMultas = ValorJurosMoraMulta;
                    var desconto = ValorDescontos + ValorAbatimento;

                    valorTotalRecebido = ValorPrincipal + jurosMultas - desconto;
                }

                return valorTotalRecebido;
            }
            set
            {
                valorTotalRecebido = value;
            }
        }

        [JsonIgnore]
        public long Zeros2 { get; set; }

        protected override void Armazenar147a152(string part)
        {
            DataVencimento = part.ToDateOrNull();
        }

        protected override void Armazenar174a394(string part)
        {
            // The twenty widths add up to 221, the length of positions 174 to 394; the
            // 13-character slices at index 1 and indices 3 to 8 are money amounts read with 2
            // decimal places.
            var partes = part.Split(new int[] { 2, 13, 26, 13, 13, 13, 13, 13, 13, 1, 2, 6, 4, 6, 13, 30, 23, 8, 7, 2 });

            Especie = partes[0].ToEnumOrNull<TipoDeEspecieDoTitulo?>();
            ValorDespesaCobranca = partes[1].ToDecimal(2);
            Brancos5 = partes[2];
            ValorIOF = partes[3].ToDecimal(2);
            ValorAbatimento = partes[4].ToDecimal(2);
            ValorDescontos = partes[5].ToDecimal(2);
            // A zero amount here leaves ValorPrincipal falling back to ValorNominal.
            ValorPrincipal = partes[6].ToDecimal(2);
            ValorJurosMoraMulta = partes[7].ToDecimal(2);
            ValorOutrosCreditos = partes[8].ToDecimal(2);
            BoletoDDA = partes[9].ToEnumOrNull<TipoDeBoletoDDA?>();
            Brancos6 = partes[10];
            DataCredito = partes[11].ToDateOrNull();
            InstrucaoCanceladaOuComplementoDaOcorrencia = partes[12].ToShort();
            Brancos7 = partes[13];
            Zeros2 = partes[14].ToLong();
            Nome = partes[15];
            Brancos8 = partes[16];
            Mensagem = partes[17];
            Brancos9 = partes[18];
            Liquidacao = partes[19];
        }

        protected override void Armazenar71a82(string part) => Brancos2 = part;

        protected override string Montar147a152() => DataVencimento.FormatDate6OrNullAs0();

        /// <summary>
        /// Must list the fields in the same order and widths as Armazenar174a394, so each value
        /// lands back in the slot it was read from; the two dates use different null formatters,
        /// FormatDate6OrNullAs0 and FormatDate6OrNullAsEmpty.
        /// </summary>
        protected override string Montar174a394()
            => Especie.Format(2) + ValorDespesaCobranca.Format(11, 2) + Brancos5.Format(26) + ValorIOF.Format(11, 2)
               + ValorAbatimento.Format(11, 2) + ValorDescontos.Format(11, 2) + ValorPrincipal.Format(11, 2) + ValorJurosMoraMulta.Format(11, 2)
               + ValorOutrosCreditos.Format(11, 2) + BoletoDDA.Format(1) + Brancos6.Format(2) + DataCredito.FormatDate6OrNullAsEmpty() + InstrucaoCanceladaOuComplementoDaOcorrencia.Format(4) + Brancos7.Format(6)
               + Zeros2.Format(13) + Nome.Format(30) + Brancos8.Format(23) + Mensagem.Format(8)
               + Brancos9.Format(7) + Liquidacao.Format(2);

        protected override string Montar71a82() => Brancos2.Format(12);

        /// <inheritdoc />
        public override void Validate()
        {
            base.Validate();

            Brancos2.ValidateMaxLength(12, nameof(Brancos2));

            DataVencimento.Validate(nameof(DataVencimento));

            // Checks the enum against the two-character width of its slot, alongside the check
            // that its value is defined.
            Especie.ValidateValue(nameof(Especie));
            (Especie as Enum).ValidateMaxLength(2, nameof(Especie));
            ValorDespesaCobranca.ValidateMaxLength(11, 2, nameof(ValorDespesaCobranca));

            Brancos5.ValidateMaxLength(26, nameof(Brancos5));

            ValorIOF.ValidateMaxLength(11, 2, nameof(ValorIOF));
            ValorAbatimento.ValidateMaxLength(11, 2, nameof(ValorAbatimento));
            ValorDescontos.ValidateMaxLength(11, 2, nameof(ValorDescontos));
            ValorPrincipal.ValidateMaxLength(11, 2, nameof(ValorPrincipal));
            ValorJurosMoraMulta.ValidateMaxLength(11, 2, nameof(ValorJurosMoraMulta));
            ValorOutrosCreditos.ValidateMaxLength(11, 2, nameof(ValorOutrosCreditos));

            BoletoDDA.ValidateValue(nameof(BoletoDDA));
            (BoletoDDA as Enum).ValidateMaxLength(1, nameof(BoletoDDA));

            Brancos6.ValidateMaxLength(2, nameof(Brancos6));

            DataCredito.Validate(nameof(DataCredito));

            InstrucaoCanceladaOuComplementoDaOcorrencia.ValidateMaxLength(4, nameof(InstrucaoCanceladaOuComplementoDaOcorrencia));

            Brancos7.ValidateMaxLength(6, nameof(Brancos7));
            Zeros2.ValidateMaxLength(13, nameof(Zeros2));
            Nome.ValidateMaxLength(30, nameof(Nome));
            Brancos8.ValidateMaxLength(23, nameof(Brancos8));
            Mensagem.ValidateMaxLength(8, nameof(Mensagem));
            Brancos9.ValidateMaxLength(7, nameof(Brancos9));
            Liquidacao.ValidateMaxLength(2, nameof(Liquidacao));

            // The line rebuilt by MontarLinha must be exactly 400 characters; this catches a
            // formatter whose output width differs from its slot, which the per-field checks above
            // do not see.
            MontarLinha().ValidateLength(400, nameof(Detalhe1));
        }
    }
}
