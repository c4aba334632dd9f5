using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    using FormaDeLancamento = DraroLix.Solutions.Primitives.Enumerations.CNAB.FormaDeLancamento;

    /// <summary>
    /// Batch service field with the launch form in place of the filler: operation (1), service (2),
    /// form (2) and layout (3), 8 characters.
    /// </summary>
    public class ServicoDoLoteComFormaLancamento : CampoBase
    {
        /// <summary>
        /// Forma de Pagamento
        /// </summary>
        public FormaDeLancamento FormaDePagamento { get; set; }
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
        /// Cria uma nova instância de ServicoDoLoteComFormaLancamento.
        /// </summary>
        public ServicoDoLoteComFormaLancamento()
        {
            // The operation defaults to a blank so the written line keeps its one character.
            Operacao = ' ';
        }
        /// <summary>
        /// Cria uma nova instância de ServicoDoLoteComFormaLancamento com base na substing.
        /// </summary>
        /// <param name="substring"></param>
        public ServicoDoLoteComFormaLancamento(string substring)
        {
            string[] part = substring.Split(1, 2, 2, 3);

            Operacao = part[0].ToChar();
            Servico = part[1].ToEnumOrDefault<TipoDeServico>();
            // The two characters after the service code are the payment form. An unknown code
            // becomes the enum default.
            FormaDePagamento = part[2].ToEnumOrDefault<FormaDeLancamento>();
            LayoutDoLote = part[3].ToShort();
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            // The write order operation, service, form, layout must match the constructor's
            // slices.
            return Operacao.Format().ToString() +
                Servico.Format(2) +
                FormaDePagamento.Format(2) +
                LayoutDoLote.Format(3);
        }
        /// <inheritdoc />
        public override void Validate()
        {
            Operacao.ValidateValue(nameof(Operacao));
            Servico.ValidateMaxLength(2, nameof(Servico));
            FormaDePagamento.ValidateMaxLength(2, nameof(FormaDePagamento));
            LayoutDoLote.ValidateMaxLength(3, nameof(LayoutDoLote));
            // 1 + 2 + 2 + 3 = 8.
            GetLinePart().ValidateLength(8, nameof(ServicoDoLoteComFormaLancamento));
        }
    }
}
