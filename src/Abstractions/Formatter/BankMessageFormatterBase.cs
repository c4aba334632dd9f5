using DraroLix.Solutions.Primitives.Enumerations;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DraroLix.Solutions.Primitives.Abstractions.Formatter
{
    /// <summary>
    /// Base class for formatters
    /// </summary>
    public abstract class BankMessageFormatterBase
    {
        /// <summary>
        /// Gets the bank
        /// </summary>
        public Banco Bank { get; }

        /// <summary>
        /// Gets the maximum chars per line
        /// </summary>
        public int MaxCharsPerLine { get; protected set; }

        /// <summary>
        /// Gets the maximum number of lines
        /// </summary>
        public int MaxLines { get; protected set; }

        /// <summary>
        /// Initializes a new instance of <see cref="BankMessageFormatterBase"/>
        /// </summary>
        /// <param name="bank">The bank (<paramref name="bank"/>)</param>
        /// <param name="maxCharsPerLine">The maximum chars per line (<paramref name="maxCharsPerLine"/>)</param>
        /// <param name="maxLines">The maximum number of lines (<paramref name="maxLines"/>)</param>
        protected BankMessageFormatterBase(Banco bank, int maxCharsPerLine, int maxLines)
        {
            Bank = bank;
            MaxCharsPerLine = maxCharsPerLine;
            MaxLines = maxLines;
        }

        /// <summary>
        /// Gets the formatted <paramref name="messages"/> and its computed length
        /// </summary>
        /// <param name="messages">The messages to format</param>
        /// <returns>A tuple with the formatted messages and its computed length</returns>
        public virtual (string[] messages, int length) FormatMessage(IEnumerable<string> messages)
        {
            // Null or empty input yields an empty array and a length of zero, without wrapping.
            if (messages.IsNullOrEmpty())
            {
                return ([], 0);
            }

            var formattedMessages = WordWrap(messages, MaxCharsPerLine);

            // Length is the sum of characters over all lines; line breaks are not counted.
            int length = formattedMessages.Sum(s => s.Length);

            return (formattedMessages, length);
        }

        /// <summary>
        /// Wrap the <paramref name="lines"/> according to <paramref name="maxCharsPerLine"/>,
        /// it means the words will be arranged within lines
        /// </summary>
        /// <param name="lines">The lines to word wrap</param>
        /// <param name="maxCharsPerLine">The max character per line</param>
        /// <returns>Moved messages inside maxCharsPerLine</returns>
        protected string[] WordWrap(IEnumerable<string> lines, int maxCharsPerLine)
        {
            // Lines are joined with a space, so the last word of one line and the first word of
            // the next stay apart.
            string joinedText = lines.Join(" ");
            List<string> wrappedLines = [];
            string[] words = joinedText.Split([' '], System.StringSplitOptions.RemoveEmptyEntries);
            StringBuilder currentLine = new();

            // When every line already fits, the input lines are returned as they are and the
            // joined text is never used. MaxLines is not applied in either path.
            if (!lines.Any(s => s.Length > maxCharsPerLine))
            {
                return lines.ToArray();
            }

            foreach (var word in words)
            {
                // The extra 1 reserves room for the separating space. With a maximum of 10,
                // "hello" plus "world" needs 5 + 5 + 1 = 11, so "world" starts a new line. An
                // empty line is never flushed, so a first word of the maximum length stays on the
                // first line. A single word longer than the maximum is never split.
                if (currentLine.Length > 0 && currentLine.Length + word.Length + 1 > maxCharsPerLine)
                {
                    // TrimEnd drops trailing whitespace before the line is stored.
                    wrappedLines.Add(currentLine.ToString().TrimEnd());
                    currentLine.Clear();
                }

                if (currentLine.Length > 0)
                {
                    currentLine.Append(' ');
                }

                currentLine.Append(word);
            }

            if (currentLine.Length > 0)
            {
                wrappedLines.Add(currentLine.ToString());
            }

            return [.. wrappedLines];
        }
    }
}
