using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Service part of a DDA scan detail, laid out as the scan records read it: sequence (5),
    /// segment (1), filler (1), movement (2).
    /// </summary>
    public class ServicoDetalheVarreduraDDA : CampoBase, ICampoServico
    {
        /// <summary>
        /// Número Sequencial do Registro no Lote
        /// </summary>
        public int NumeroDoRegistro { get; set; }

        /// <summary>
        /// Segmento do Registro Detalhe
        /// </summary>
        public char Segmento { get; set; } = 'G';

        /// <summary>
        /// Código de Movimento
        /// </summary>
        public CodigoDeMovimento Movimento { get; set; }

        /// <inheritdoc />
        public override string GetLinePart() => NumeroDoRegistro.Format(5) + Segmento.Format().ToString() + " " + Movimento.Format(2);

        /// <inheritdoc />
        public override void Validate()
        {
            NumeroDoRegistro.ValidateMaxLength(5, nameof(NumeroDoRegistro));
            Segmento.ValidateValue(nameof(Segmento));
            GetLinePart().ValidateLength(9, nameof(ServicoDetalheVarreduraDDA));
        }
    }
}
