/*
 * Models a CNAB 240 collection detail record of segment Q. It holds payer data, the guarantor,
 * correspondent-bank fields and a billing instruction. A record is built empty, built with a
 * movement code, or parsed from a line whose slicing depends on the bank in the given Controle.
 * GetLine joins the base prefix with each field in layout order. Validate checks each field's
 * maximum length, then requires the assembled line to be exactly 240 characters.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;
using System.Diagnostics;
using Unimake.Utils;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
    public class DetalheSegmentoQ : RegistroBase, IRegistroDetalhe
    {
        #region Properties

        public string AcessoAoBoleto { get; set; }

        public short BancoCorrespondente { get; set; }

        public string Branco { get; set; }

        public DadosDoPagador DadosDoSacado { get; set; }

        public InstrucaoDeCobranca InstrucaoDeCobranca { get; set; }

        public string NossoNumeroNoBancoCorrepondente { get; set; }

        public InscricaoENome56 SacadorAvalista { get; set; }

        public ServicoDoDetalheComMovimentoRemessa Servico { get; set; }

        public short Variacao { get; set; }

        #region Implementações Explicitas

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ICampoServico IRegistroDetalhe.Servico => Servico;

        #endregion Implementações Explicitas

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Builds a new record: the Controle marks it as a detail record and Servico is tagged with
        /// segment Q. The composite fields start as empty objects so GetLine has a block to write
        /// for each of them.
        /// </summary>
        public DetalheSegmentoQ()
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = SegmentoChar.Q };
            DadosDoSacado = new DadosDoPagador();
            SacadorAvalista = new InscricaoENome56();
            InstrucaoDeCobranca = new InstrucaoDeCobranca();
        }

        /// <summary>
        /// Same as the parameterless constructor, except that Servico also carries the given
        /// movement code.
        /// </summary>
        public DetalheSegmentoQ(CodigoDeMovimento movimento)
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = SegmentoChar.Q, Movimento = movimento };
            DadosDoSacado = new DadosDoPagador();
            SacadorAvalista = new InscricaoENome56();
            InstrucaoDeCobranca = new InstrucaoDeCobranca();
        }

        /// <summary>
        /// Parses a received line. controle must already hold the bank, because the bank selects
        /// the slice widths. Slice 0, the first 8 characters, is not read here; the record's
        /// control data is the controle passed to the base.
        /// </summary>
        public DetalheSegmentoQ(Controle controle, string linha)
            : base(controle)
        {
            string[] linhaSplit;

            // Sicoob keeps its last 8 characters as one blank field, so AcessoAoBoleto and
            // Variacao keep their defaults (null and 0) and InstrucaoDeCobranca is left empty.
            if (controle.Banco == Banco.Sicoob)
            {
                // The widths add to 240: 8+9+136+56+3+20 = 232, plus one 8-character tail.
                linhaSplit = linha.Split(8, 9, 136, 56, 3, 20, 8);
                InstrucaoDeCobranca = new InstrucaoDeCobranca();
            }
            else
            {
                // Here the same 8-character tail is cut into 1 + 4 + 3, so index 6 is
                // AcessoAoBoleto, index 7 the instruction and index 8 Variacao, and the total
                // stays 240.
                linhaSplit = linha.Split(8, 9, 136, 56, 3, 20, 1, 4, 3);
                Variacao = linhaSplit[8].ToShort();
                
                AcessoAoBoleto = linhaSplit[6];
                InstrucaoDeCobranca = new InstrucaoDeCobranca(linhaSplit[7]);
            }

            // Slices 1 to 5 have the same widths for both layouts, so they are mapped once after
            // the branch.
            Servico = new ServicoDoDetalheComMovimentoRemessa(linhaSplit[1]);
            DadosDoSacado = new DadosDoPagador(linhaSplit[2]);
            SacadorAvalista = new InscricaoENome56(linhaSplit[3]);
            BancoCorrespondente = linhaSplit[4].ToShort();
            NossoNumeroNoBancoCorrepondente = linhaSplit[5];
            
            // Index 6 means a different field in each layout, so this second bank check stores it
            // in Branco only for Sicoob.
            if (controle.Banco == Banco.Sicoob)
            {
                Branco = linhaSplit[6];
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// The ?. calls turn a null composite into an empty string, which makes the concatenation
        /// short; only the final length check in Validate reports this. The tail is written as
        /// AcessoAoBoleto (1), the instruction block and Variacao (3).
        /// </summary>
        public override string GetLine()
        {
            return base.GetLine() + Servico?.ToString() +
                   DadosDoSacado?.ToString() +
                   SacadorAvalista?.ToString() +
                   BancoCorrespondente.Format(3) +
                   NossoNumeroNoBancoCorrepondente.Format(20) +
                   AcessoAoBoleto.Format(1) + InstrucaoDeCobranca?.ToString() + Variacao.Format(3) ;
        }

        /// <summary>
        /// Per-field checks run first, so an oversized value is reported under its own name before
        /// the whole-line check. Null composites are skipped here and are caught only by the
        /// 240-character check at the end.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Servico?.Validate();

            DadosDoSacado?.Validate();

            SacadorAvalista?.Validate();

            BancoCorrespondente.ValidateMaxLength(3, nameof(BancoCorrespondente));

            NossoNumeroNoBancoCorrepondente.ValidateMaxLength(20, nameof(NossoNumeroNoBancoCorrepondente));

            AcessoAoBoleto.ValidateMaxLength(1, nameof(AcessoAoBoleto));

            InstrucaoDeCobranca?.Validate();

            Variacao.ValidateMaxLength(3, nameof(Variacao));

            GetLine().ValidateLength(240, nameof(DetalheSegmentoQ));
        }

        #endregion Methods
    }
}
