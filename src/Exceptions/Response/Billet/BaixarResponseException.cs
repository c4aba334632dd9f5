using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.Exceptions.Response.Billet;

/// <summary>
/// Exceção do retorno do método Baixar.
/// </summary>
[Serializable]
public sealed class BaixarResponseException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="BaixarResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem da exceção.</param>
    public BaixarResponseException(string message) : base(message) { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="BaixarResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem da exceção.</param>
    /// <param name="fieldname">Campo que deu origem a exceção.</param>
    public BaixarResponseException(string message, string fieldname) :
        base($"{message}. " + (string.IsNullOrWhiteSpace(fieldname) ? "" : $"Field name: {fieldname}"))
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="BaixarResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem da exceção.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    public BaixarResponseException(string message, HttpStatusCode statusCode) : this(message) =>
        this.StatusCode = statusCode;

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="BaixarResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem da exceção.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    /// <param name="errors">Erros do retorno:</param>
    public BaixarResponseException(string message, HttpStatusCode statusCode, IEnumerable<object> errors) :
        base(message, statusCode, errors)
    { }

    /// <summary>
    /// Keeps the default status 400 and stores a list copy of the errors. A null errors argument
    /// throws when ToList is called, unlike the constructor that also takes a status code.
    /// </summary>
    public BaixarResponseException(string message, IEnumerable<object> errors) :
        base(message, errors)
    { }

}
