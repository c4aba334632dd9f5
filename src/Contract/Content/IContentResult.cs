namespace DraroLix.Solutions.Primitives.Contract.Content
{
    /// <summary>
    /// Represents a result with raw content
    /// </summary>
    public interface IContentResult
    {
        /// <summary>
        /// Gets the content
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets the message
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Gets whether is successful
        /// </summary>
        public bool Success { get; }
    }
}
