/*
 * Wraps an instruction response error as a DraroLixPrimitiveException, with an optional HTTP
 * status or field name.
 */
namespace DraroLix.Solutions.Primitives.Exceptions.Response.Billet;

[Serializable]
public class InstructionsResponseException : DraroLixPrimitiveException
{
    public InstructionsResponseException(string message)
        : base(message) { }

    public InstructionsResponseException(string message, HttpStatusCode statusCode)
        : base(message, statusCode) { }

    /// <summary>
    /// A blank fieldname still keeps the ". " separator and names no field.
    /// </summary>
    public InstructionsResponseException(string message, string fieldname)
        : base(message + ". " + (string.IsNullOrWhiteSpace(fieldname) ? "" : $"Field name: {fieldname}")) { }
}
