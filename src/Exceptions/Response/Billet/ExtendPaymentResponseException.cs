/*
 * Marks ExtendPaymentResponseException obsolete with error set to true, so any use of it fails to
 * compile and callers are sent to PutInstructionsResponseException.
 */
using ObsoleteAttribute = System.ObsoleteAttribute;

namespace DraroLix.Solutions.Primitives.Exceptions.Response.Billet;


[Serializable]
[Obsolete("Será removido em novas versões, use 'PutInstructionsResponseException'.", error: true)]
public sealed class ExtendPaymentResponseException : DraroLixPrimitiveException
{
    public ExtendPaymentResponseException(string message)
        : base(message) { }

    public ExtendPaymentResponseException(string message, HttpStatusCode statusCode)
        : base(message, statusCode) { }

    /// <summary>
    /// The ". " separator is always appended, so a blank fieldname leaves the message ending in a
    /// period and space.
    /// </summary>
    public ExtendPaymentResponseException(string message, string fieldname)
        : base(string.Concat(message, ". ", string.IsNullOrWhiteSpace(fieldname) ? "" : $"Field name: {fieldname}")) { }
}
