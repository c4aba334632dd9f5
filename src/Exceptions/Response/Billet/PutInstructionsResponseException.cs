/*
 * Carries an instruction-change response error, and the message-and-status constructor relies on
 * the base check that rejects invalid status codes.
 */
namespace DraroLix.Solutions.Primitives.Exceptions.Response.Billet;


[Serializable]
public sealed class PutInstructionsResponseException : DraroLixPrimitiveException
{
    public PutInstructionsResponseException(string message)
        : base(message) { }

    public PutInstructionsResponseException(string message, HttpStatusCode statusCode)
        : base(message, statusCode) { }

    /// <summary>
    /// With a blank fieldname the message ends in ". " and names no field.
    /// </summary>
    public PutInstructionsResponseException(string message, string fieldname)
        : base(message + ". " + (string.IsNullOrWhiteSpace(fieldname) ? "" : $"Field name: {fieldname}")) { }
}
