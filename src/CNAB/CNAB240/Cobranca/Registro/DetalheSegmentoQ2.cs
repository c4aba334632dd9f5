/*
 * Models the second segment Q variant of a CNAB 240 collection detail. It is told apart from plain
 * segment Q by the '2' complement in its service field and holds only the payer's bank data
 * followed by blanks. A line is parsed into fixed slices of 8, 9, 39 and 184 characters, and
 * GetLine writes them back in that order. Validate ends by requiring exactly 240 characters.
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
    public class DetalheSegmentoQ2 : RegistroBase, IRegistroDetalhe
    {
        #region Properties

        public BancoDoSacado BancoDoSacado { get; set; }

        /// <summary>
        /// Filler stays on the object so GetLine can write it back, but Newtonsoft.Json leaves it
        /// out of JSON.
        /// </summary>
        [JsonIgnore]
        public string Brancos { get; set; }

        public ServicoDoDetalheComComplementoEMovimentoRemessa Servico { get; set; }

        #region Implementações Explicitas

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ICampoServico IRegistroDetalhe.Servico => Servico;

        #endregion Implementações Explicitas

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Presets segment Q with complement '2' so the service field marks this record as the
        /// second variant.
        /// </summary>
        public DetalheSegmentoQ2()
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComComplementoEMovimentoRemessa { Segmento = SegmentoChar.Q, Complemento = '2' };
            BancoDoSacado = new BancoDoSacado();
        }

        public DetalheSegmentoQ2(CodigoDeMovimento movimento)
            : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComComplementoEMovimentoRemessa { Segmento = SegmentoChar.Q, Complemento = '2', Movimento = movimento };
            BancoDoSacado = new BancoDoSacado();
        }

        /// <summary>
        /// The slice widths sum to 240. Slice 0, the first 8 characters, is not read, because the
        /// control data arrives as controle.
        /// </summary>
        public DetalheSegmentoQ2(Controle controle, string linha)
            : base(controle)
        {
            string[] linhaSplit = linha.Split(8, 9, 39, 184);

            Servico = new ServicoDoDetalheComComplementoEMovimentoRemessa(linhaSplit[1]);
            BancoDoSacado = new BancoDoSacado(linhaSplit[2]);
            Brancos = linhaSplit[3];
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// A null Servico or BancoDoSacado contributes nothing to the concatenation. That shortens
        /// the line below 240 characters, which Validate then rejects.
        /// </summary>
        public override string GetLine()
        {
            return base.GetLine() + Servico?.ToString() +
                   BancoDoSacado?.ToString() +
                   Brancos.Format(184);
        }

        public override void Validate()
        {
            base.Validate();

            Servico?.Validate();

            BancoDoSacado?.Validate();

            Brancos.ValidateMaxLength(184, nameof(Brancos));

            GetLine().ValidateLength(240, nameof(DetalheSegmentoQ2));
        }

        #endregion Methods
    }
}
