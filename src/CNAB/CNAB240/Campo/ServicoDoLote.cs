using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Batch service field: operation (1), service type (2), filler (2) and layout version (3), 8
    /// characters.
    /// </summary>
    public class ServicoDoLote : CampoBase
    {
        /// <summary>
        /// Uso Exclusivo FEBRABAN / CNAB
        /// </summary>
        [JsonIgnore]
        public string Brancos1 { get; set; }
        /// <summary>
        /// Número da Versão do Lote
        /// </summary>
        public short LayoutDoLote { get; set; }
        /// <summary>
        /// Tipo de Operação
        /// </summary>
        public char Operacao { get; set; }
        /// <summary>
        /// Tipo de Serviço
        /// </summary>
        public TipoDeServico Servico { get; set; }
        /// <summary>
        /// Cria uma nova instância de ServicoDoLote.
        /// </summary>
        public ServicoDoLote()
        {
            // The operation defaults to a blank so the written line keeps its one character.
            Operacao = ' ';
        }
        /// <summary>
        /// Cria uma nova instância de ServicoDoLote com base na substing.
        /// </summary>
        /// <param name="substring"></param>
        public ServicoDoLote(string substring)
        {
            string[] part = substring.Split(1, 2, 2, 3);

            Operacao = part[0].ToChar();
            // A service code not in the enum becomes its default value.
            Servico = part[1].ToEnumOrDefault<TipoDeServico>();
            Brancos1 = part[2];
            LayoutDoLote = part[3].ToShort();
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return Operacao.Format().ToString() +
                Servico.Format(2) +
                Brancos1.Format(2, ' ') +
                LayoutDoLote.Format(3);
        }
        /// <inheritdoc />
        public override void Validate()
        {
            Operacao.ValidateValue(nameof(Operacao));
            Servico.ValidateMaxLength(2, nameof(Servico));
            Brancos1.ValidateMaxLength(2, nameof(Brancos1));
            LayoutDoLote.ValidateMaxLength(3, nameof(LayoutDoLote));
            // 1 + 2 + 2 + 3 = 8.
            GetLinePart().ValidateLength(8, nameof(ServicoDoLote));
        }
    }
}
