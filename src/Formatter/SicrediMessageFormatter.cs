using DraroLix.Solutions.Primitives.Abstractions.Formatter;
using DraroLix.Solutions.Primitives.Enumerations;

namespace DraroLix.Solutions.Primitives.Formatter
{
    /// <summary>
    /// Formatador de mensagens para o banco Sicredi.
    /// </summary>
    public sealed class SicrediMessageFormatter : BankMessageFormatterBase
    {
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public SicrediMessageFormatter() : base(bank: Banco.Sicredi, maxCharsPerLine: 80, maxLines: 4)
        { }
    }
}
