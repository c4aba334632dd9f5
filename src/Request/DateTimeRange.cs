using System;

namespace DraroLix.Solutions.Primitives.Request
{
    /// <summary>
    /// Intervalo de datas, do início ao fim
    /// </summary>
    public readonly struct DateTimeRange
    {
        /// <summary>
        /// Cria o intervalo de <paramref name="start"/> a <paramref name="end"/>
        /// </summary>
        public DateTimeRange(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        /// <summary>
        /// Data de início
        /// </summary>
        public DateTime Start { get; }

        /// <summary>
        /// Data de fim
        /// </summary>
        public DateTime End { get; }
    }
}
