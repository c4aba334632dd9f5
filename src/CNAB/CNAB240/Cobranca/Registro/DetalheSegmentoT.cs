/*
 * Models a CNAB 240 collection return detail of segment T. It holds the title's account, our
 * number, portfolio, document number, due date, amount, collecting bank and agency, payer,
 * contract, fees and occurrence reasons. Parsing slices the line by fixed widths: Sicoob lines end
 * in a 17-character blank field, and other lines end in 14 blanks plus a 3-character Variacao.
 * GetLine and Validate repeat the same switch on Controle.Banco. Validate checks every field, then
 * requires the line to be 240 characters.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using Unimake.Utils;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
    using CodigoDaMoeda = DraroLix.Solutions.Primitives.Enumerations.CodigoDaMoeda;

    public class DetalheSegmentoT : RegistroBase, IRegistroDetalhe
    {
        #region Properties

        public int AgenciaCobradoraOuRecebedora { get; set; }

        public short BancoCobradorOuRecebedor { get; set; }

        [JsonIgnore]
        public string Brancos { get; set; }

        public CodigoDaCarteira Carteira { get; set; }

        public CodigoDaMoeda CodigoDaMoeda { get; set; }

        public ContaCorrente ContaCorrente { get; set; }

        public byte DV { get; set; }

        public string MotivoDaOcorrencia { get; set; }

        public string NossoNumero { get; set; }

        public long NumeroDoContrato { get; set; }

        public string NumeroDoDocumento { get; set; }

        public InscricaoENome56 Sacado { get; set; }

        public ServicoDoDetalheComMovimentoRetorno Servico { get; set; }

        public string UsoDaEmpresa { get; set; }

        public decimal ValorDaTarifaCustas { get; set; }

        public decimal ValorDoTitulo { get; set; }

        public short Variacao { get; set; }

        public DateTime Vencimento { get; set; }

        #region Implementações Explicitas

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ICampoServico IRegistroDetalhe.Servico => Servico;

        #endregion Implementações Explicitas

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Builds an empty return record for segment T with the currency preset to Real; Carteira
        /// keeps its enum default until it is set.
        /// </summary>
        public DetalheSegmentoT()
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRetorno { Segmento = SegmentoChar.T };
            ContaCorrente = new ContaCorrente();
            CodigoDaMoeda = CodigoDaMoeda.Real;
            Sacado = new InscricaoENome56();
        }

        /// <summary>
        /// Also presets the movement code and the portfolio.
        /// </summary>
        public DetalheSegmentoT(CodigoDeMovimentoRetorno movimento, CodigoDaCarteira carteira)
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRetorno { Segmento = SegmentoChar.T, Movimento = movimento };
            ContaCorrente = new ContaCorrente();
            Carteira = carteira;
            CodigoDaMoeda = CodigoDaMoeda.Real;
            Sacado = new InscricaoENome56();
        }

        /// <summary>
        /// controle must carry the bank before parsing, because the bank picks the tail layout.
        /// Slice 0 (8 characters) is not read here.
        /// </summary>
        public DetalheSegmentoT(Controle controle, string linha)
            : base(controle)
        {
            string[] linhaSplit;

            if (controle.Banco == Banco.Sicoob)
            {
                // The widths up to the occurrence reasons are shared:
                // 8+9+20+20+1+15+8+15+3+5+1+25+2+56+10+15+10 = 223. Sicoob then adds one
                // 17-character tail to reach 240.
                linhaSplit = linha.Split(8, 9, 20, 20, 1, 15, 8, 15, 3, 5, 1, 25, 2, 56, 10, 15, 10, 17);
            }
            else
            {
                // Here the tail is 14 + 3, so index 17 holds 14 blanks and index 18 holds
                // Variacao. On the Sicoob path Variacao stays 0.
                linhaSplit = linha.Split(8, 9, 20, 20, 1, 15, 8, 15, 3, 5, 1, 25, 2, 56, 10, 15, 10, 14, 3);
                Variacao = linhaSplit[18].ToShort();
            }

            Servico = new ServicoDoDetalheComMovimentoRetorno(linhaSplit[1]);
            ContaCorrente = new ContaCorrente(linhaSplit[2]);
            NossoNumero = linhaSplit[3];
            Carteira = linhaSplit[4].ToEnumOrDefault<CodigoDaCarteira>();
            NumeroDoDocumento = linhaSplit[5];
            // If ToDate returns null, GetValueOrDefault gives default(DateTime), 0001-01-01,
            // instead of throwing.
            Vencimento = linhaSplit[6].ToDate().GetValueOrDefault();
            ValorDoTitulo = linhaSplit[7].ToDecimal(2);
            BancoCobradorOuRecebedor = linhaSplit[8].ToShort();
            AgenciaCobradoraOuRecebedora = linhaSplit[9].ToInt();
            DV = linhaSplit[10].ToByte();
            UsoDaEmpresa = linhaSplit[11];
            CodigoDaMoeda = linhaSplit[12].ToEnumOrDefault<CodigoDaMoeda>();
            Sacado = new InscricaoENome56(linhaSplit[13]);
            NumeroDoContrato = linhaSplit[14].ToLong();
            ValorDaTarifaCustas = linhaSplit[15].ToDecimal(2);
            MotivoDaOcorrencia = linhaSplit[16];
            // Index 17 holds 17 characters for Sicoob and 14 otherwise, matching the width GetLine
            // writes back for each bank.
            Brancos = linhaSplit[17];
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Concatenates the fields in slice order. The bank ternary must stay in parentheses: +
        /// binds tighter than == and ?:, so without them the whole preceding concatenation would
        /// become the left operand of the bank comparison.
        /// </summary>
        public override string GetLine()
        {
            return base.GetLine() + Servico?.ToString() +
                   ContaCorrente?.ToString() +
                   NossoNumero.Format(20) +
                   Carteira.Format(1) +
                   NumeroDoDocumento.Format(15) +
                   Vencimento.FormatDate8()
                   + ValorDoTitulo.Format(13, 2)
                   + BancoCobradorOuRecebedor.Format(3) +
                   AgenciaCobradoraOuRecebedora.Format(5) +
                   DV.Format(1) +
                   UsoDaEmpresa.Format(25) +
                   CodigoDaMoeda.Format(2) +
                   Sacado?.ToString() +
                   NumeroDoContrato.Format(10) +
                   ValorDaTarifaCustas.Format(13, 2) +
                   MotivoDaOcorrencia.Format(10) +
                   (Controle.Banco == Banco.Sicoob ? Brancos.Format(17) : Brancos.Format(14) + Variacao.Format(3) );
        }

        /// <summary>
        /// Carteira and CodigoDaMoeda get a length check followed by a ValidateValue check. The
        /// tail checks use the same bank switch as GetLine. The 240-character check runs last, so
        /// per-field errors surface first.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Servico?.Validate();

            ContaCorrente?.Validate();

            NossoNumero.ValidateMaxLength(20, nameof(NossoNumero));

            Carteira.ValidateMaxLength(1, nameof(Carteira));

            Carteira.ValidateValue(nameof(Carteira), true);

            NumeroDoDocumento.ValidateMaxLength(15, nameof(NumeroDoDocumento));

            Vencimento.Validate(nameof(Vencimento));

            ValorDoTitulo.ValidateMaxLength(13, 2, nameof(ValorDoTitulo));

            BancoCobradorOuRecebedor.ValidateMaxLength(3, nameof(BancoCobradorOuRecebedor));

            AgenciaCobradoraOuRecebedora.ValidateMaxLength(5, nameof(AgenciaCobradoraOuRecebedora));

            DV.ValidateMaxLength(1, nameof(DV));

            UsoDaEmpresa.ValidateMaxLength(25, nameof(UsoDaEmpresa));

            CodigoDaMoeda.ValidateMaxLength(2, nameof(CodigoDaMoeda));

            CodigoDaMoeda.ValidateValue(nameof(CodigoDaMoeda), true);

            Sacado?.Validate();

            NumeroDoContrato.ValidateMaxLength(10, nameof(NumeroDoContrato));

            ValorDaTarifaCustas.ValidateMaxLength(13, 2, nameof(ValorDaTarifaCustas));

            MotivoDaOcorrencia.ValidateMaxLength(10, nameof(MotivoDaOcorrencia));

            if (Controle.Banco == Banco.Sicoob)
            {
                Brancos.ValidateMaxLength(17, nameof(Brancos));
            }
            else
            {
                Brancos.ValidateMaxLength(14, nameof(Brancos));
                Variacao.ValidateMaxLength(3, nameof(Variacao));
            }

            GetLine().ValidateLength(240, nameof(DetalheSegmentoT));
        }

        #endregion Methods
    }
}
