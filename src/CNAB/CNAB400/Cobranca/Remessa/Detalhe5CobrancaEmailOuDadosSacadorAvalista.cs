/*
 * Parses and writes a type 5 CNAB 400 remittance record carrying EmailPagador and the
 * SacadorAvalista address fields. The line constructor cuts a line into eleven fixed-width slices,
 * and MontarLinha joins the base output with the same widths. Validate checks each field's limit
 * and then the total length of 400.
 */
using System;
using Newtonsoft.Json;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Remessa
{
    public class Detalhe5CobrancaEmailOuDadosSacadorAvalista : RegistroBase
    {
        /// <summary>
        /// The type defaults to Detalhe5CobrancaEmailOuDadosSacadorAvalista, so the base class writes
        /// '5' in the type column unless a caller sets it.
        /// </summary>
        public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Detalhe5CobrancaEmailOuDadosSacadorAvalista;

        public string EmailPagador { get; set; }

        public TipoDeInscricao TipoInscricaoSacadorAvalista { get; set; }

        public long InscricaoSacadorAvalista { get; set; }

        public string LogradouroSacadorAvalista { get; set; }

        public string BairroSacadorAvalista { get; set; }

        public int CepSacadorAvalista { get; set; }

        public string CidadeSacadorAvalista { get; set; }

        public string UfSacadorAvalista { get; set; }

        /// <summary>
        /// Excluded from Newtonsoft.Json serialisation; filled from the 180-character slice when
        /// parsing.
        /// </summary>
        [JsonIgnore]
        public string Brancos { get; set; }

        public Detalhe5CobrancaEmailOuDadosSacadorAvalista()
        {
        }

        /// <summary>
        /// Does not pass the line to RegistroBase, and the one-character slice posicoes[0] is
        /// ignored, so Tipo keeps its default instead of being read from the line.
        /// </summary>
        public Detalhe5CobrancaEmailOuDadosSacadorAvalista(string linha)
        {
            // Widths add up to 400: 1 + 120 + 2 + 14 + 40 + 12 + 8 + 15 + 2 + 180 + 6, with the
            // sequence number in the last six characters.
            var posicoes = linha.Split(1, 120, 2, 14, 40, 12, 8, 15, 2, 180, 6);

            EmailPagador = posicoes[1];
            TipoInscricaoSacadorAvalista = posicoes[2].ToEnum<TipoDeInscricao>();
            // Fourteen digits exceed the int range, hence the long.
            InscricaoSacadorAvalista = posicoes[3].ToLong();
            LogradouroSacadorAvalista = posicoes[4];
            BairroSacadorAvalista = posicoes[5];
            // An eight-digit value fits an int.
            CepSacadorAvalista = posicoes[6].ToInt();
            CidadeSacadorAvalista = posicoes[7];
            UfSacadorAvalista = posicoes[8];
            Brancos = posicoes[9];
            NumeroSequencialDoRegistroNoArquivo = posicoes[10].ToInt();
        }

        /// <summary>
        /// These fields add up to 399 characters, so the base output must supply exactly one
        /// character for the line to reach 400.
        /// </summary>
        public override string MontarLinha() => base.MontarLinha() +
            EmailPagador.Format(120) + TipoInscricaoSacadorAvalista.Format(2) + InscricaoSacadorAvalista.Format(14) + LogradouroSacadorAvalista.Format(40) + BairroSacadorAvalista.Format(12) +
            CepSacadorAvalista.Format(8) + CidadeSacadorAvalista.Format(15) + UfSacadorAvalista.Format(2) + Brancos.Format(180) + NumeroSequencialDoRegistroNoArquivo.Format(6);

        public override void Validate()
        {
            base.Validate();

            EmailPagador.ValidateMaxLength(120, nameof(EmailPagador));
            TipoInscricaoSacadorAvalista.ValidateValue(nameof(TipoInscricaoSacadorAvalista), true);
            TipoInscricaoSacadorAvalista.ValidateMaxLength(2, nameof(TipoInscricaoSacadorAvalista));
            InscricaoSacadorAvalista.ValidateMaxLength(14, nameof(InscricaoSacadorAvalista));
            LogradouroSacadorAvalista.ValidateMaxLength(40, nameof(LogradouroSacadorAvalista));
            BairroSacadorAvalista.ValidateMaxLength(12, nameof(BairroSacadorAvalista));
            CepSacadorAvalista.ValidateMaxLength(8, nameof(CepSacadorAvalista));
            CidadeSacadorAvalista.ValidateMaxLength(15, nameof(CidadeSacadorAvalista));
            UfSacadorAvalista.ValidateMaxLength(2, nameof(UfSacadorAvalista));
            Brancos.ValidateMaxLength(180, nameof(Brancos));
            // Six digits allow sequence numbers up to 999999.
            NumeroSequencialDoRegistroNoArquivo.ValidateMaxLength(6, nameof(NumeroSequencialDoRegistroNoArquivo));

            // Checks the assembled line last, after every field has passed its own limit.
            MontarLinha().ValidateLength(400, nameof(Detalhe5CobrancaEmailOuDadosSacadorAvalista));
        }
    }
}
