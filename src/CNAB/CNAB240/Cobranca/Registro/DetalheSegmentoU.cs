/*
 * Models a CNAB 240 collection return detail of segment U. It holds title data, other expenses and
 * credits, occurrence and credit dates, the payer's occurrence, and correspondent-bank fields.
 * Unlike segment T it has one layout for every bank: the parse slices are fixed, and GetLine
 * writes the same fields back in the same order. Validate checks each field before requiring 240
 * characters.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using Unimake.Utils;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
    public class DetalheSegmentoU : RegistroBase, IRegistroDetalhe
    {
        #region Properties

        public short BancoCorrespondenteNaCompensacao { get; set; }

        [JsonIgnore]
        public string Brancos { get; set; }

        public DadosDoTitulo DadosDoTitulo { get; set; }

        public DateTime DataDaOcorrencia { get; set; }

        public DateTime DataDoCredito { get; set; }

        public string NossoNumeroNoBancoCorrespondente { get; set; }

        public OcorreciaDoSacado OcorreciaDoSacado { get; set; }

        public decimal OutrasDespesas { get; set; }

        public decimal OutrosCreditos { get; set; }

        public ServicoDoDetalheComMovimentoRetorno Servico { get; set; }

        #region Implementações Explicitas

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ICampoServico IRegistroDetalhe.Servico => Servico;

        #endregion Implementações Explicitas

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Builds an empty return record for segment U with empty title and payer-occurrence
        /// blocks, so GetLine has something to write for each.
        /// </summary>
        public DetalheSegmentoU()
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRetorno { Segmento = SegmentoChar.U };
            DadosDoTitulo = new DadosDoTitulo();
            OcorreciaDoSacado = new OcorreciaDoSacado();
        }

        /// <summary>
        /// Presets the movement code and places the payer occurrence code in a fresh
        /// OcorreciaDoSacado.
        /// </summary>
        public DetalheSegmentoU(CodigoDeMovimentoRetorno movimento, CodigoDeOcorrenciaDoPagador ocorrencia)
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRetorno { Segmento = SegmentoChar.U, Movimento = movimento };
            DadosDoTitulo = new DadosDoTitulo();
            OcorreciaDoSacado = new OcorreciaDoSacado { CodigoDeOcorrencia = ocorrencia };
        }

        /// <summary>
        /// The widths 8+9+90+15+15+8+8+57+3+20+7 total 240. Slice 0 is not read, since controle
        /// supplies the control data.
        /// </summary>
        public DetalheSegmentoU(Controle controle, string linha)
            : base(controle)
        {
            string[] linhaSplit;

            linhaSplit = linha.Split(8, 9, 90, 15, 15, 8, 8, 57, 3, 20, 7);

            Servico = new ServicoDoDetalheComMovimentoRetorno(linhaSplit[1]);
            DadosDoTitulo = new DadosDoTitulo(linhaSplit[2]);
            OutrasDespesas = linhaSplit[3].ToDecimal(2);
            OutrosCreditos = linhaSplit[4].ToDecimal(2);
            // If ToDate returns null, both dates fall back to default(DateTime) rather than
            // failing the construction.
            DataDaOcorrencia = linhaSplit[5].ToDate().GetValueOrDefault();
            DataDoCredito = linhaSplit[6].ToDate().GetValueOrDefault();
            OcorreciaDoSacado = new OcorreciaDoSacado(linhaSplit[7]);
            BancoCorrespondenteNaCompensacao = linhaSplit[8].ToShort();
            NossoNumeroNoBancoCorrespondente = linhaSplit[9];
            Brancos = linhaSplit[10];
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// DadosDoTitulo and OcorreciaDoSacado write their own blocks, 90 and 57 characters wide in
        /// the parse. A null one is skipped by ?. and leaves the line short.
        /// </summary>
        public override string GetLine()
        {
            return base.GetLine() + Servico?.ToString()
                   + DadosDoTitulo?.ToString()
                   + OutrasDespesas.Format(13, 2)
                   + OutrosCreditos.Format(13, 2)
                   + DataDaOcorrencia.FormatDate8()
                   + DataDoCredito.FormatDate8()
                   + OcorreciaDoSacado?.ToString()
                   + BancoCorrespondenteNaCompensacao.Format(3) +
                   NossoNumeroNoBancoCorrespondente.Format(20) +
                   Brancos.Format(7);
        }

        /// <summary>
        /// Dates go through their own Validate call instead of a length check. The whole-line
        /// length test runs last, after every field check.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Servico?.Validate();

            DadosDoTitulo?.Validate();

            OutrasDespesas.ValidateMaxLength(13, 2, nameof(OutrasDespesas));

            OutrosCreditos.ValidateMaxLength(13, 2, nameof(OutrosCreditos));

            DataDaOcorrencia.Validate(nameof(DataDaOcorrencia));

            DataDoCredito.Validate(nameof(DataDoCredito));

            OcorreciaDoSacado?.Validate();

            BancoCorrespondenteNaCompensacao.ValidateMaxLength(3, nameof(BancoCorrespondenteNaCompensacao));

            NossoNumeroNoBancoCorrespondente.ValidateMaxLength(20, nameof(NossoNumeroNoBancoCorrespondente));

            Brancos.ValidateMaxLength(7, nameof(Brancos));

            GetLine().ValidateLength(240, nameof(DetalheSegmentoU));
        }

        #endregion Methods
    }
}
