using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Remittance detail service part whose seventh character is a filler: sequence (5), segment
    /// (1), filler (1), movement (2).
    /// </summary>
    public class ServicoDoDetalheComMovimentoRemessa : CampoBase, ICampoServico
    {
        /// <summary>
        /// Complemento do Registro Detalhe
        /// </summary>
        [JsonIgnore]
        public char Brancos { get; set; }
        /// <summary>
        /// Código de Movimento Remessa
        /// </summary>
        public CodigoDeMovimento Movimento { get; set; }
        /// <summary>
        /// Número Sequencial do Registro no Lote
        /// </summary>
        public int NumeroDoRegistro { get; set; }
        /// <summary>
        /// Segmento do Registro Detalhe
        /// </summary>
        public char Segmento { get; set; }
        /// <summary>
        /// Cria uma nova instância de ServicoDoDetalheComMovimentoRemessa.
        /// </summary>
        public ServicoDoDetalheComMovimentoRemessa()
        {
            // The filler defaults to a blank so the written line keeps a space in that position.
            Segmento = ' ';
            Brancos = ' ';
        }
        /// <summary>
        /// Cria uma nova instância de ServicoDoDetalheComMovimentoRemessa com 
        /// todas as propriedades mapeadas.
        /// </summary>
        /// <param name="substring"></param>
        public ServicoDoDetalheComMovimentoRemessa(string substring)
        {
            // The third slice is the filler and is stored as read.
            string[] part = substring.Split(5, 1, 1, 2);

            NumeroDoRegistro = part[0].ToInt();
            Segmento = part[1].ToChar();
            Brancos = part[2].ToChar();
            // An unknown movement code falls back to the enum default.
            Movimento = part[3].ToEnumOrDefault<CodigoDeMovimento>();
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
            GetLinePart().ValidateLength(9, nameof(ServicoDoDetalheComMovimentoRemessa));
        }
    }
}
