namespace DraroLix.Solutions.Primitives.PIX.Tools
{
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>
    /// Representa um campo PIX, incluindo o seu ID, valor e subcampos, se existirem.
    /// </summary>
    [DebuggerDisplay("Id = {Id}, Value = {Value}, SubFields = {SubFields.Count}")]
    public sealed class PIXField
    {
        /// <summary>
        /// O ID do campo PIX.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// O valor do campo PIX.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Dicionário de subcampos associados ao campo PIX.
        /// </summary>
        public Dictionary<PIXFieldId, PIXField> SubFields { get; set; } = new Dictionary<PIXFieldId, PIXField>();
    }
}
