using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Remessa
{
    /// <summary>
    /// Registro Trailer - CNAB 400
    /// </summary>
    public class Trailer : RegistroBase
    {
        public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Trailer;

        [JsonIgnore]
        public string Brancos { get; set; }

        /// <summary>
        /// Leaves the sequence number at zero. Prepare sets it from the record count.
        /// </summary>
        public Trailer()
        {
        }

        /// <summary>
        /// Método para carregar uma string de texto em um objeto Trailer
        /// </summary>
        public Trailer(string linha)
        {
            // 1 type column + 393 blanks + 6-digit sequence number = 400.
            var posicoes = linha.Split(1, 393, 6);
            Brancos = posicoes[1];
            NumeroSequencialDoRegistroNoArquivo = posicoes[2].ToInt();
        }

        /// <summary>
        /// Método responsável por colocar todos os valores das propriedades na posição definida conforme layout
        /// </summary>
        public override string MontarLinha() => base.MontarLinha() + Brancos.Format(393) + NumeroSequencialDoRegistroNoArquivo.Format(6);

        /// <summary>
        /// Método responsável por validar os campos do registro
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Brancos.ValidateMaxLength(393, nameof(Brancos));
            NumeroSequencialDoRegistroNoArquivo.ValidateMaxLength(6, nameof(NumeroSequencialDoRegistroNoArquivo));

            // The trailer must also build to exactly 400 columns.
            MontarLinha().ValidateLength(400, nameof(Trailer));
        }
    }
}
