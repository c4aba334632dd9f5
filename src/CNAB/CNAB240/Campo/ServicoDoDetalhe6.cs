using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Service part of a detail record: sequence number (5) and segment letter (1), 6 characters.
    /// </summary>
    public class ServicoDoDetalhe6 : CampoBase, ICampoServico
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
        /// Cria uma nova instância de ServicoDoDetalhe6.
        /// </summary>
        public ServicoDoDetalhe6()
        {
            // The segment starts as a blank so an unset value still writes one character.
            Segmento = ' ';
        }
        /// <summary>
        /// Cria uma nova instância de ServicoDoDetalhe6 com 
        /// todas as propriedades mapeadas.
        /// </summary>
        /// <param name="substring"></param>
        public ServicoDoDetalhe6(string substring)
        {
            // The first 5 characters are the record sequence number and the sixth is the segment.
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
            // The sequence number must fit in 5 digits, so a batch can number at most 99999
            // records.
            NumeroDoRegistro.ValidateMaxLength(5, nameof(NumeroDoRegistro));
            Segmento.ValidateValue(nameof(Segmento));
            GetLinePart().ValidateLength(6, nameof(ServicoDoDetalhe6));
        }
    }
}
