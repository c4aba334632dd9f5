/*
 * Models a CNAB240 billing detail record of segment G and reads one from a fixed-width text line.
 * The parameterless constructor sets only the record type and the segment letter, and leaves every
 * other field to the caller. The parsing constructor cuts the line into 35 columns whose widths
 * add up to 240. It then converts each column by position into the control part, the service part
 * and the segment's own properties.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
    using CodigoDaMoeda = DraroLix.Solutions.Primitives.Enumerations.CodigoDaMoeda;

    /// <summary>
    /// Todos os campos CNAB240 SEGUIMENTO G conforme a documentação do FEBRAPAN
    /// </summary>
    public class DetalheSegmentoG : RegistroBase, CNAB.CNAB240.Contract.IRegistroDetalhe
    {
        /// <summary>
        /// Builds an empty detail record. Servico gets the letter G here and in the parsing
        /// constructor alike, so both ways of building agree on the segment.
        /// </summary>
        public DetalheSegmentoG() : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = 'G' };
        }

        public DetalheSegmentoG(Controle controle, string linha) : base(controle)
        {
            Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = 'G' };

            // Columns are positional: campos[n] belongs to the n-th width, so inserting or
            // changing one width shifts every later index below. Trace: 3 + 4 + 1 + 5 puts
            // NumeroDoRegistro at offset 8, five columns long. Columns 2, 4 and 7 (widths 1, 1 and
            // 3) are read by no property.
            var campos = linha.Split(3, 4, 1, 5, 1, 1, 2, 3, 1, 1, 4, 10, 25, 1, 15, 30, 8, 15, 15, 2, 15, 5, 1, 10, 1, 2, 8, 15, 1, 8, 15, 1, 2, 8, 1);

            Controle.Banco = campos[0].ToEnum<Banco>();
            Controle.Lote = campos[1].ToShort();
            // Registro is set to the detail type whatever the passed-in Controle held, matching
            // the parameterless constructor.
            Controle.Registro = TipoDeRegistro240.RegistrosDeDetalhe;
            Servico.NumeroDoRegistro = campos[3].ToInt();
            Brancos = campos[5].Trim();
            Movimento = campos[6].ToEnum<CodigoDeMovimentoRetorno>();
            CodigoDaMoedaCodigoDeBarras = campos[8].ToEnum<CodigoDaMoeda>();
            DigitoVerificadorCodigoBarras = campos[9].Trim();
            FatorDeVencimento = campos[10].Trim();
            // Money columns use 2 as the decimal count, whether 10 wide like Valor or 15 wide like
            // ValorDoTitulo.
            Valor = campos[11].ToDecimal(2);
            CodigoDeBarras = campos[12].Trim();
            TipoDeInscricao = campos[13].ToEnum<TipoDeInscricao>();
            InscricaoNumero = campos[14].Trim();
            NomeDoCedente = campos[15].Trim();
            // Due and issue dates use ToDateTime into non-nullable properties, while DataDesconto
            // and DataLimitePagamento below use ToDate(false) into nullable ones.
            DataDeVencimento = campos[16].ToDateTime();
            ValorDoTitulo = campos[17].ToDecimal(2);
            QuantidadeDeMoeda = campos[18].ToDecimal(2);
            CodigoDaMoeda = campos[19].ToEnum<CodigoDaMoeda>();
            NumeroDoDocumento = campos[20].Trim();
            AgenciaCobradora = campos[21].Trim();
            DigitoVerificadorDaAgenciaCobradora = campos[22].Trim();
            PracaCobradora = campos[23].Trim();
            Carteira = campos[24].Trim();
            EspecieDoTitulo = campos[25].ToEnum<EspecieTitulo>();
            DataEmissaoTitulo = campos[26].ToDateTime();
            JurosDeMora = campos[27].ToDecimal(2);
            TipoDesconto = campos[28].ToEnum<TipoDesconto>();
            DataDesconto = campos[29].ToDate(false);
            // Unlike the other money columns, the discount value goes through ToDecimalOrDefault
            // into a nullable property.
            ValorDesconto = campos[30].ToDecimalOrDefault(2);
            CodigoParaProtesto = campos[31].ToEnum<CodigoParaProtesto>();
            NumeroDiasParaProtesto = campos[32].ToInt();
            DataLimitePagamento = campos[33].ToDate(false);
            // The last column may be blank, so CodigoJurosDeMora can end up null.
            CodigoJurosDeMora = campos[34].ToEnumOrNull<CodigoDoJurosDeMora?>();
        }

        public ICampoServico Servico { get; }

        public string AgenciaCobradora { get; set; }

        /// <summary>
        /// Brancos and NomeDoCedente have no setter, so only the parsing constructor fills them; on
        /// a record built with the parameterless constructor they stay null.
        /// </summary>
        public string Brancos { get; }

        public string Carteira { get; set; }

        public CodigoDaMoeda CodigoDaMoeda { get; set; }

        public CodigoDaMoeda CodigoDaMoedaCodigoDeBarras { get; set; }

        public string CodigoDeBarras { get; set; }

        public CodigoDoJurosDeMora? CodigoJurosDeMora { get; set; }

        public CodigoParaProtesto CodigoParaProtesto { get; set; }

        public DateTime? DataDesconto { get; set; }

        public DateTime DataDeVencimento { get; set; }

        public DateTime DataEmissaoTitulo { get; set; }

        public DateTime? DataLimitePagamento { get; set; }

        public string DigitoVerificadorCodigoBarras { get; set; }

        public string DigitoVerificadorDaAgenciaCobradora { get; set; }

        public EspecieTitulo EspecieDoTitulo { get; set; }

        public string FatorDeVencimento { get; set; }

        public string InscricaoNumero { get; set; }

        public decimal JurosDeMora { get; set; }

        public CodigoDeMovimentoRetorno Movimento { get; set; }

        public string NomeDoCedente { get; }

        public int? NumeroDiasParaProtesto { get; set; }

        public string NumeroDoDocumento { get; set; }

        public string PracaCobradora { get; set; }

        public decimal QuantidadeDeMoeda { get; set; }

        public TipoDeInscricao TipoDeInscricao { get; set; }

        public TipoDesconto TipoDesconto { get; set; }

        public decimal? Valor { get; set; }

        public decimal? ValorDesconto { get; set; }

        public decimal ValorDoTitulo { get; set; }
    }
}
