using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Remessa
{
    /// <summary>
    /// Registro Header
    /// </summary>
    public class Header : HeaderBase
    {
        /// <summary>
        /// Blank filler that is kept when a line is read and padded to width when a line is
        /// written. It is not serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public string BrancosRemessa { get; set; }

        /// <summary>
        /// The header is always the first record, so its sequence number starts at 1.
        /// </summary>
        public Header()
        {
            Operacao = TipoDeOperacao.Remessa;
            Servico = TipoDeServico.Cobranca;
            NumeroSequencialDoRegistroNoArquivo = 1;
        }

        //Método para carregar uma string de texto em um objeto Header
        public Header(string linha) : base(linha)
        {
            // The base class parses the first 100 columns. This constructor takes only the 294
            // blank columns and the 6-digit sequence number: 100+294+6 = 400.
            var posicoes = linha.Split(100, 294, 6);

            BrancosRemessa = posicoes[1];
            NumeroSequencialDoRegistroNoArquivo = posicoes[2].ToInt();
        }

        /// <summary>
        /// Método responsável por colocar todos os valores das propriedades na posição definida conforme layout
        /// </summary>
        public override string MontarLinha() => base.MontarLinha() + BrancosRemessa.Format(294) + NumeroSequencialDoRegistroNoArquivo.Format(6);

        /// <summary>
        /// Método para validar as propriedades com os tamanhos máximos e linha montada
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            BrancosRemessa.ValidateMaxLength(294, nameof(BrancosRemessa));
            NumeroSequencialDoRegistroNoArquivo.ValidateMaxLength(6, nameof(NumeroSequencialDoRegistroNoArquivo));

            // Fails if the base part and the two fields here do not add up to exactly 400 columns.
            MontarLinha().ValidateLength(400, nameof(Header));
        }
    }
}
