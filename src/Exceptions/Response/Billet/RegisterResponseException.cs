using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.Exceptions.Response.Billet;

/// <summary>
/// Exceção do retorno do método de RegistrarBoleto.
/// </summary>
[Serializable]
public sealed class RegisterResponseException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="RegisterResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem da exceção.</param>
    public RegisterResponseException(string message) : base(message)
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="RegisterResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem da exceção.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    public RegisterResponseException(string message, HttpStatusCode statusCode) : base(message, statusCode)
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="RegisterResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem da exceção.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    /// <param name="errors">Erros do retorno.</param>
    public RegisterResponseException(string message, HttpStatusCode statusCode, IEnumerable<object> errors) :
            base(message, statusCode, errors)
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="RegisterResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem da exceção.</param>
    /// <param name="errors">Erros do retorno.</param>
    public RegisterResponseException(string message, IEnumerable<object> errors) :
            base(message, errors)
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="RegisterResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem.</param>
    /// <param name="fieldname">Campo que deu origem a exceção.</param>
    public RegisterResponseException(string message, string fieldname) :
        base($"{message}.  " + (string.IsNullOrWhiteSpace(fieldname) ? "" : $"Field name: {fieldname}"))
    { }
}
