using DraroLix.Solutions.Primitives.Abstractions.Formatter;
using DraroLix.Solutions.Primitives.Enumerations;

namespace DraroLix.Solutions.Primitives.Formatter
{
    /// <summary>
    /// Formatador de mensagens para o banco Sicoob.
    /// </summary>
    public sealed class SicoobMessageFormatter : BankMessageFormatterBase
    {
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public SicoobMessageFormatter() : base(bank: Banco.Sicoob, maxCharsPerLine: 40, maxLines: 5)
        { }
    }
}
