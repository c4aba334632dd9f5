/*
 * Models the second segment U variant of a CNAB 240 collection return detail. It is marked by the
 * '2' complement in its service field and holds the payers' bank data followed by a 177-character
 * filler. Parsing, GetLine and Validate use the same fixed slices of 8, 9, 46 and 177 characters.
 * Validate ends by requiring the line to be 240 characters.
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
    public class DetalheSegmentoU2 : RegistroBase, IRegistroDetalhe
    {
        #region Properties

        public BancoDeSacados BancoDeSacados { get; set; }

        /// <summary>
        /// Filler stays on the object so GetLine can write it back, but Newtonsoft.Json leaves it
        /// out of JSON.
        /// </summary>
        [JsonIgnore]
        public string CNAB { get; set; }

        public ServicoDoDetalheComComplementoEMovimentoRetorno Servico { get; set; }

        #region Implementações Explicitas

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ICampoServico IRegistroDetalhe.Servico => Servico;

        #endregion Implementações Explicitas

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Presets segment U with complement '2' so the service field marks this record as the
        /// second variant.
        /// </summary>
        public DetalheSegmentoU2()
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComComplementoEMovimentoRetorno { Segmento = SegmentoChar.U, Complemento = '2' };
            BancoDeSacados = new BancoDeSacados();
        }

        public DetalheSegmentoU2(CodigoDeMovimentoRetorno movimento)
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComComplementoEMovimentoRetorno { Segmento = SegmentoChar.U, Complemento = '2', Movimento = movimento };
            BancoDeSacados = new BancoDeSacados();
        }

        /// <summary>
        /// The slices sum to 240. Slice 0 is not read; the control data is the controle given to
        /// the base.
        /// </summary>
        public DetalheSegmentoU2(Controle controle, string linha)
            : base(controle)
        {
            string[] linhaSplit = linha.Split(8, 9, 46, 177);

            Servico = new ServicoDoDetalheComComplementoEMovimentoRetorno(linhaSplit[1]);
            BancoDeSacados = new BancoDeSacados(linhaSplit[2]);
            CNAB = linhaSplit[3];
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// A null Servico or BancoDeSacados adds nothing to the line. Validate's final check then
        /// fails at fewer than 240 characters.
        /// </summary>
        public override string GetLine()
        {
            return base.GetLine() + Servico?.ToString() +
                   BancoDeSacados?.ToString() +
                   CNAB.Format(177);
        }

        public override void Validate()
        {
            base.Validate();

            Servico?.Validate();

            BancoDeSacados?.Validate();

            CNAB.ValidateMaxLength(177, nameof(CNAB));

            GetLine().ValidateLength(240, nameof(DetalheSegmentoU2));
        }

        #endregion Methods
    }
}
