using DraroLix.Solutions.Primitives.Abstractions.Formatter;
using DraroLix.Solutions.Primitives.Enumerations;

namespace DraroLix.Solutions.Primitives.Formatter
{
    /// <summary>
    /// Fábrica de formatadores de mensagens para boletos de bancos diferentes.
    /// </summary>
    public abstract class MessageFormatterFactory
    {
        /// <summary>
        /// Obtém um formatador baseado no código do banco.
        /// </summary>
        /// <param name="bankCode">Código do banco.</param>
        /// <returns>Formatador de mensagens.</returns>
        public static BankMessageFormatterBase GetFormatter(Banco bankCode)
        {
            // A new formatter is created per call, so setting MaxLines on one cannot reach
            // another. Banks not listed get DefaultMessageFormatter with no line limits.
            return bankCode switch
            {
                Banco.Sicredi => new SicrediMessageFormatter(),
                Banco.Sicoob => new SicoobMessageFormatter(),
                Banco.BancoDoBrasil => new BBMessageFormatter(),
                _ => new DefaultMessageFormatter(bankCode)
            };
        }
    }
}
