using DraroLix.Solutions.Primitives.Abstractions.Formatter;
using DraroLix.Solutions.Primitives.Enumerations;

namespace DraroLix.Solutions.Primitives.Formatter
{
    /// <summary>
    /// Formatador de mensagens para o banco Banco do Brasil.
    /// </summary>
    public sealed class BBMessageFormatter : BankMessageFormatterBase
    {
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public BBMessageFormatter() : base(bank: Banco.BancoDoBrasil, maxCharsPerLine: 55, maxLines: 3)
        { }
    }
}
