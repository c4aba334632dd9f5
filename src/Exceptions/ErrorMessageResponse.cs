namespace DraroLix.Solutions.Primitives.Exceptions
{
    /// <summary>
    /// Pairs a message with the path of the field that failed, as collected in
    /// DraroLixException.Errors.
    /// </summary>
    public struct ErrorMessageResponse
    {
        public string Message { get; set; }
        public string Path { get; set; }

        public ErrorMessageResponse(string message, string path)
        {
            Path = path;
            Message = message;
        }
    }
}
