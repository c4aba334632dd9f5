using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Return detail service part with a filler character: sequence (5), segment (1), filler (1),
    /// return movement (2).
    /// </summary>
    public class ServicoDoDetalheComMovimentoRetorno : CampoBase, ICampoServico
    {
        /// <summary>
        /// Complemento do Registro Detalhe
        /// </summary>
        [JsonIgnore]
        public char Brancos { get; set; }
        /// <summary>
        /// Código de Movimento Retorno
        /// </summary>
        public CodigoDeMovimentoRetorno Movimento { get; set; }
        /// <summary>
        /// Número Sequencial do Registro no Lote
        /// </summary>
        public int NumeroDoRegistro { get; set; }
        /// <summary>
        /// Segmento do Registro Detalhe
        /// </summary>
        public char Segmento { get; set; }
        /// <summary>
        /// Cria uma nova instância de ServicoDoDetalheComMovimentoRetorno.
        /// </summary>
        public ServicoDoDetalheComMovimentoRetorno()
        {
            // The filler defaults to a blank so the written line keeps a space in that position.
            Segmento = ' ';
            Brancos = ' ';
        }
        /// <summary>
        /// Cria uma nova instância de ServicoDoDetalheComMovimentoRetorno com 
        /// todas as propriedades mapeadas.
        /// </summary>
        /// <param name="substring"></param>
        public ServicoDoDetalheComMovimentoRetorno(string substring)
        {
            // The third slice is the filler. Its width must stay 1 so the movement code lines up.
            string[] part = substring.Split(5, 1, 1, 2);

            NumeroDoRegistro = part[0].ToInt();
            Segmento = part[1].ToChar();
            Brancos = part[2].ToChar();
            // A return code not in the enum becomes its default value.
            Movimento = part[3].ToEnumOrDefault<CodigoDeMovimentoRetorno>();
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return NumeroDoRegistro.Format(5) +
                Segmento.Format().ToString() +
                Brancos.Format().ToString() +
                Movimento.Format(2);
        }
        /// <inheritdoc />
        public override void Validate()
        {
            NumeroDoRegistro.ValidateMaxLength(5, nameof(NumeroDoRegistro));
            Segmento.ValidateValue(nameof(Segmento));
            Brancos.ValidateValue(nameof(Brancos));
            Movimento.ValidateMaxLength(5, nameof(Movimento));
            // 5 + 1 + 1 + 2 = 9 characters.
            GetLinePart().ValidateLength(9, nameof(ServicoDoDetalheComMovimentoRetorno));
        }
    }
}
