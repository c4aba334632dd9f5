using DraroLix.Solutions.Primitives.Abstractions.Formatter;
using DraroLix.Solutions.Primitives.Enumerations;
using System.Collections.Generic;
using System.Linq;
using Unimake;

namespace DraroLix.Solutions.Primitives.Formatter
{
    /// <summary>
    /// Formatador de mensagens para o banco que não possui regra de formatação específica.
    /// </summary>
    public sealed class DefaultMessageFormatter : BankMessageFormatterBase
    {
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public DefaultMessageFormatter(Banco banco) : base(banco, 0, 0)
        { }

        /// <inheritdoc/>
        public override (string[] messages, int length) FormatMessage(IEnumerable<string> messages)
        {
            // With nothing to format, the result is an empty array and length 0, and MaxLines
            // keeps its previous value.
            if (messages.IsNullOrEmpty())
                return ([], default);

            var fullMessage = string.Join(" ", messages);
            var convertedMessages = messages.ToArray();

            // No line limit applies to this formatter. MaxLines becomes the message count, and the
            // length includes the joining spaces, so ["ab", "cde"] gives 2 lines and length 6.
            MaxLines = convertedMessages.Length;
            return (convertedMessages, fullMessage.Length);
        }
    }
}
