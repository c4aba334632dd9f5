/*
 * Models a CNAB240 billing detail record of segment P, which can be built in code, parsed from a
 * 240-column line, turned back into a line and validated. The two building constructors fill every
 * sub-object and code with a default so that GetLine has text for each part. The parsing
 * constructor reads the same parts by position. GetLine appends the base text, then the service
 * and account parts, then each field at a fixed width. Validate checks each part and then the
 * length of that whole line.
 */
using System;
using System.Diagnostics;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
    using CodigoDaMoeda = DraroLix.Solutions.Primitives.Enumerations.CodigoDaMoeda;

    public class DetalheSegmentoP : RegistroBase, CNAB.CNAB240.Contract.IRegistroDetalhe
    {
        /// <summary>
        /// Defaults: an empty DigitoVerificador, a blank Aceite and UsoLivreBancoOuEmpresa, no
        /// protest, no write-off or return, and the Real currency. Fresh sub-objects matter because
        /// GetLine writes a null part as an empty string, which would leave the line short.
        /// </summary>
        public DetalheSegmentoP() : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = 'P' };
            ContaCorrente = new ContaCorrente();
            CaracteristicaCobranca = new CaracteristicaCobranca();
            DigitoVerificador = string.Empty;
            Aceite = ' ';
            Juros = new JurosDeMora();
            Desc1 = new Desc123();
            CodigoParaProtesto = CodigoParaProtesto.NaoProtestar;
            CodigoParaBaixaOuDevolucao = CodigoParaBaixaOuDevolucao.NaoBaixar_NaoDevolver;
            CodigoDaMoeda = CodigoDaMoeda.Real;
            UsoLivreBancoOuEmpresa = ' ';
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, plus the two values it takes from the
        /// caller: the movement, carried inside Servico, and the kind of title.
        /// </summary>
        public DetalheSegmentoP(CodigoDeMovimento movimento, EspecieTitulo especieDoTitulo) : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = 'P', Movimento = movimento };
            ContaCorrente = new ContaCorrente();
            CaracteristicaCobranca = new CaracteristicaCobranca();
            DigitoVerificador = string.Empty;
            EspecieDeTitulo = especieDoTitulo;
            Aceite = ' ';
            Juros = new JurosDeMora();
            Desc1 = new Desc123();
            CodigoParaProtesto = CodigoParaProtesto.NaoProtestar;
            CodigoParaBaixaOuDevolucao = CodigoParaBaixaOuDevolucao.NaoBaixar_NaoDevolver;
            CodigoDaMoeda = CodigoDaMoeda.Real;
            UsoLivreBancoOuEmpresa = ' ';
        }

        /// <summary>
        /// Parses a segment P line. Every bank uses the same widths, with the 20-column NossoNumero
        /// after the account, for a total of 240 columns. The first 8 columns hold the control
        /// part that goes to the base.
        /// </summary>
        public DetalheSegmentoP(Controle controle, string linha) : base(controle)
        {
            // Offsets from summing widths: Servico starts at 8, ContaCorrente at 17, NossoNumero
            // at 37 and CaracteristicaCobranca at 57. The 24-column Juros and Desc1 fill offsets
            // 117 to 164, and the final column is 239. campos[0] is read by no property.
            var campos = linha.Split(8, 9, 20, 20, 5, 15, 8, 15, 5, 1, 2, 1, 8, 24, 24, 15, 15, 25, 1, 2, 1, 3, 2, 10, 1);

            // Servico, ContaCorrente, CaracteristicaCobranca, Juros and Desc1 each parse their own
            // slice through a constructor that takes the raw text, so their inner layout is
            // handled by those types.
            Servico = new ServicoDoDetalheComMovimentoRemessa(campos[1]);
            ContaCorrente = new ContaCorrente(campos[2]);
            NossoNumero = campos[3];
            CaracteristicaCobranca = new CaracteristicaCobranca(campos[4]);
            NumDoDocumento = campos[5];
            // A null from ToDate becomes default(DateTime), since Vencimento is not nullable; the
            // same holds for DataEmissaoDoTitulo below.
            Vencimento = campos[6].ToDate(false).GetValueOrDefault();
            ValorDoTitulo = campos[7].ToDecimal(2);
            AgCobradora = campos[8].ToInt();
            DigitoVerificador = campos[9];
            // Codes here go through ToEnumOrDefault, whereas the G and H records use ToEnum.
            EspecieDeTitulo = campos[10].ToEnumOrDefault<EspecieTitulo>();
            Aceite = campos[11].ToChar();
            DataEmissaoDoTitulo = campos[12].ToDate(false).GetValueOrDefault();
            Juros = new JurosDeMora(campos[13]);
            Desc1 = new Desc123(campos[14]);
            ValorDoIOF = campos[15].ToDecimal(2);
            ValorDoAbatimento = campos[16].ToDecimal(2);
            UsoEmpresaCedente = campos[17];
            CodigoParaProtesto = campos[18].ToEnumOrDefault<CodigoParaProtesto>();
            // Two columns hold at most 99, which fits a byte; the three-column
            // PrazoParaBaixaOuDevolucao holds at most 999, which fits a short.
            PrazoParaProtesto = campos[19].ToByte();
            CodigoParaBaixaOuDevolucao = campos[20].ToEnumOrDefault<CodigoParaBaixaOuDevolucao>();
            PrazoParaBaixaOuDevolucao = campos[21].ToShort();
            CodigoDaMoeda = campos[22].ToEnumOrDefault<CodigoDaMoeda>();
            // A 10-digit contract number can reach 9999999999, beyond int's maximum of 2147483647,
            // so it is read as a long.
            NumeroDoContrato = campos[23].ToLong();
            UsoLivreBancoOuEmpresa = campos[24].ToChar();
        }

        /// <summary>
        /// Servico has the concrete type so that callers can set the movement.
        /// The explicit interface member below exposes the same object.
        /// </summary>
        public ServicoDoDetalheComMovimentoRemessa Servico { get; set; }

        /// <summary>
        /// Hides the interface view of Servico from the debugger's variable display, so the service
        /// part appears once.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ICampoServico Contract.IRegistroDetalhe.Servico => Servico;

        /// <summary>
        /// Campo 04 CNAB240
        /// </summary>
        public ContaCorrente ContaCorrente { get; set; }

        /// <summary>
        /// Campo 05 CNAB240
        /// </summary>
        public string NossoNumero { get; set; }

        /// <summary>
        /// Campo 06 CNAB240 - P006
        /// </summary>
        public CaracteristicaCobranca CaracteristicaCobranca { get; set; }

        /// <summary>
        /// Campo 07 CNAB240 - P007
        /// </summary>
        public string NumDoDocumento { get; set; }

        /// <summary>
        /// Campo 08 CNAB240 - P008
        /// </summary>
        public DateTime Vencimento { get; set; }

        /// <summary>
        /// Campo 09 CNAB240 - P009
        /// </summary>
        public decimal ValorDoTitulo { get; set; }

        /// <summary>
        /// Campo 10 CNAB240 - P010
        /// </summary>
        public int AgCobradora { get; set; }

        /// <summary>
        /// Campo 11 CNAB240 - P011
        /// </summary>
        public string DigitoVerificador { get; set; }

        /// <summary>
        /// Campo 12 CNAB240 - P012
        /// </summary>
        public EspecieTitulo EspecieDeTitulo { get; set; }

        /// <summary>
        /// Campo 13 CNAB240 - P013
        /// </summary>
        public char Aceite { get; set; }

        /// <summary>
        /// Campo 14 CNAB240 - P014
        /// </summary>
        public DateTime DataEmissaoDoTitulo { get; set; }

        /// <summary>
        /// Campo 15 CNAB240 - P015 e P016 e P017
        /// </summary>
        public JurosDeMora Juros { get; set; }

        /// <summary>
        /// Campo 16 CNAB240 - P018 e P019 e P020
        /// </summary>
        public Desc123 Desc1 { get; set; }

        /// <summary>
        /// Campo 18 CNAB240 - P021
        /// </summary>
        public decimal ValorDoIOF { get; set; }

        /// <summary>
        /// Campo 19 CNAB240 - P022
        /// </summary>
        public decimal ValorDoAbatimento { get; set; }

        /// <summary>
        /// Campo 20 CNAB240 - P023
        /// </summary>
        public string UsoEmpresaCedente { get; set; }

        /// <summary>
        /// Campo 21 CNAB240 - P024
        /// </summary>
        public CodigoParaProtesto CodigoParaProtesto { get; set; }

        /// <summary>
        /// Campo 22 CNAB240 - P025
        /// </summary>
        public byte PrazoParaProtesto { get; set; }

        /// <summary>
        /// Campo 23 CNAB240 - P026
        /// </summary>
        public CodigoParaBaixaOuDevolucao CodigoParaBaixaOuDevolucao { get; set; }

        /// <summary>
        /// Campo 24 CNAB240 - P027
        /// </summary>
        public short PrazoParaBaixaOuDevolucao { get; set; }

        /// <summary>
        /// Campo 25 CNAB240 - P028
        /// </summary>
        public CodigoDaMoeda CodigoDaMoeda { get; set; }

        /// <summary>
        /// Campo 26 CNAB240 - P029
        /// </summary>
        public long NumeroDoContrato { get; set; }

        /// <summary>
        /// Campo 27 CNAB240 - P029
        /// </summary>
        public char UsoLivreBancoOuEmpresa { get; set; }

        /// <summary>
        /// Writes the fields in the parser's order and widths. Each 15-column money field uses
        /// Format(13, 2), whose arguments add up to the 15 columns the parser reads with
        /// ToDecimal(2), and each date uses FormatDate8 for its 8 columns. A null part contributes
        /// an empty string through ?., which leaves the line short of 240 and fails the length
        /// check in Validate.
        /// </summary>
        public override string GetLine() => $"{base.GetLine()}{Servico?.ToString()}{ContaCorrente?.ToString()}{NossoNumero.Format(20)}{CaracteristicaCobranca?.ToString()}{NumDoDocumento.Format(15)}{Vencimento.FormatDate8()}{ValorDoTitulo.Format(13, 2)}{AgCobradora.Format(5)}{DigitoVerificador.Format(1)}{EspecieDeTitulo.Format(2)}{Aceite.Format()}{DataEmissaoDoTitulo.FormatDate8()}{Juros?.ToString()}{Desc1?.ToString()}{ValorDoIOF.Format(13, 2)}{ValorDoAbatimento.Format(13, 2)}{UsoEmpresaCedente.Format(25)}{CodigoParaProtesto.Format(1)}{PrazoParaProtesto.Format(2)}{CodigoParaBaixaOuDevolucao.Format(1)}{PrazoParaBaixaOuDevolucao.Format(3)}{CodigoDaMoeda.Format(2)}{NumeroDoContrato.Format(10)}{UsoLivreBancoOuEmpresa.Format()}";

        /// <summary>
        /// Runs the base checks first, then each sub-object's own Validate, then the width limit of
        /// each field, and the whole-line length last.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            Servico?.Validate();
            ContaCorrente?.Validate();

            // Field limits match GetLine's widths: text by maximum length, money by the same (13,
            // 2) pair used in GetLine, and the two single characters through ValidateValue.
            NossoNumero.ValidateMaxLength(20, nameof(NossoNumero));
            CaracteristicaCobranca?.Validate();
            NumDoDocumento.ValidateMaxLength(15, nameof(NumDoDocumento));
            Vencimento.Validate(nameof(Vencimento));
            ValorDoTitulo.ValidateMaxLength(13, 2, nameof(ValorDoTitulo));
            AgCobradora.ValidateMaxLength(5, nameof(AgCobradora));
            DigitoVerificador.ValidateMaxLength(1, nameof(DigitoVerificador));
            EspecieDeTitulo.ValidateMaxLength(2, nameof(EspecieDeTitulo));
            Aceite.ValidateValue(nameof(Aceite));
            DataEmissaoDoTitulo.Validate(nameof(DataEmissaoDoTitulo));
            // Null sub-objects are skipped here by ?., so only the final length check catches
            // them.
            Juros?.Validate();
            Desc1?.Validate();
            ValorDoIOF.ValidateMaxLength(13, 2, nameof(ValorDoIOF));
            ValorDoAbatimento.ValidateMaxLength(13, 2, nameof(ValorDoAbatimento));
            UsoEmpresaCedente.ValidateMaxLength(25, nameof(UsoEmpresaCedente));
            CodigoParaProtesto.ValidateMaxLength(1, nameof(CodigoParaProtesto));
            PrazoParaProtesto.ValidateMaxLength(2, nameof(PrazoParaProtesto));
            CodigoParaBaixaOuDevolucao.ValidateMaxLength(1, nameof(CodigoParaBaixaOuDevolucao));
            PrazoParaBaixaOuDevolucao.ValidateMaxLength(3, nameof(PrazoParaBaixaOuDevolucao));
            CodigoDaMoeda.ValidateMaxLength(2, nameof(CodigoDaMoeda));
            NumeroDoContrato.ValidateMaxLength(10, nameof(NumeroDoContrato));
            UsoLivreBancoOuEmpresa.ValidateValue(nameof(UsoLivreBancoOuEmpresa));
            // Runs last because GetLine uses every field: the base text, the 9-column service
            // part, the 20-column account and all later parts must total 240.
            GetLine().ValidateLength(240, nameof(DetalheSegmentoP));
        }
    }
}
