using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Remittance detail service part: sequence number (5) and segment (1), 6 characters.
    /// </summary>
    public class ServicoDoDetalheRemessa : CampoBase, ICampoServico
    {
        /// <summary>
        /// Número Sequencial do Registro no Lote
        /// </summary>
        public int NumeroDoRegistro { get; set; }
        /// <summary>
        /// Segmento do Registro Detalhe
        /// </summary>
        public char Segmento { get; set; }
        /// <summary>
        /// Cria uma nova instância de ServicoDoDetalheRemessa.
        /// </summary>
        public ServicoDoDetalheRemessa()
        {
            // The segment defaults to a blank so an unset value still takes its one character.
            Segmento = ' ';
        }
        /// <summary>
        /// Cria uma nova instância de ServicoDoDetalheRemessa com todas as propriedades mapeadas
        /// </summary>
        /// <param name="substring"></param>
        public ServicoDoDetalheRemessa(string substring)
        {
            // The first 5 characters are the sequence number and the last one is the segment.
            string[] part = substring.Split(5, 1);

            NumeroDoRegistro = part[0].ToInt();
            Segmento = part[1].ToChar();
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return NumeroDoRegistro.Format(5) +
                Segmento.Format().ToString();
        }
        /// <inheritdoc />
        public override void Validate()
        {
            NumeroDoRegistro.ValidateMaxLength(5, nameof(NumeroDoRegistro));
            Segmento.ValidateValue(nameof(Segmento));
            // 5 + 1 = 6. The sequence number must not exceed 5 digits.
            GetLinePart().ValidateLength(6, nameof(ServicoDoDetalheRemessa));
        }
    }
}
