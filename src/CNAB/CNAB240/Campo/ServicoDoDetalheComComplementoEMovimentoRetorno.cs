using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Service part of a return detail: sequence (5), segment (1), complement (1) and return
    /// movement code (2), 9 characters.
    /// </summary>
    public class ServicoDoDetalheComComplementoEMovimentoRetorno : CampoBase, ICampoServico
    {
        /// <summary>
        /// Complemento do Registro Detalhe
        /// </summary>
        public char Complemento { get; set; }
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
        /// Cria uma nova instância de ServicoDoDetalheComComplementoEMovimentoRetorno.
        /// </summary>
        public ServicoDoDetalheComComplementoEMovimentoRetorno()
        {
            // The one-character fields default to blanks so GetLinePart always emits one character
            // for each.
            Segmento = ' ';
            Complemento = ' ';
        }
        /// <summary>
        /// Cria uma nova instância de ServicoDoDetalheComComplementoEMovimentoRetorno com 
        /// todas as propriedades mapeadas.
        /// </summary>
        /// <param name="substring"></param>
        public ServicoDoDetalheComComplementoEMovimentoRetorno(string substring)
        {
            // The slice order sequence, segment, complement, movement must match GetLinePart.
            string[] part = substring.Split(5, 1, 1, 2);

            NumeroDoRegistro = part[0].ToInt();
            Segmento = part[1].ToChar();
            Complemento = part[2].ToChar();
            // A return code not in the enum becomes its default value instead of raising an error.
            Movimento = part[3].ToEnumOrDefault<CodigoDeMovimentoRetorno>();
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return NumeroDoRegistro.Format(5) +
                Segmento.Format().ToString() +
                Complemento.Format().ToString() +
                Movimento.Format(2);
        }
        /// <inheritdoc />
        public override void Validate()
        {
            NumeroDoRegistro.ValidateMaxLength(5, nameof(NumeroDoRegistro));
            Segmento.ValidateValue(nameof(Segmento));
            Complemento.ValidateValue(nameof(Complemento));
            // 5 + 1 + 1 + 2 = 9. The movement code is covered only by this total length check.
            GetLinePart().ValidateLength(9, nameof(ServicoDoDetalheComComplementoEMovimentoRetorno));
        }
    }
}
