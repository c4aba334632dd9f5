using JsonIgnore = Newtonsoft.Json.JsonIgnoreAttribute;

namespace DraroLix.Solutions.Primitives.Exceptions;

/// <summary>
/// Exceção base do E-Bank utilizada para representar erros com mensagem e opcionalmente detalhes estruturados.
/// </summary>
public class DraroLixPrimitiveException : Exception
{
    /// <summary>
    /// Lista opcional de erros detalhados associados à exceção, normalmente validações ou retornos de API.
    /// </summary>
    public List<object> Errors { get; protected set; }

    /// <summary>
    /// Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.
    /// </summary>
    [JsonIgnore]
    public HttpStatusCode StatusCode { get; protected set; } = HttpStatusCode.BadRequest;

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="DraroLixPrimitiveException"/>.
    /// </summary>
    public DraroLixPrimitiveException() : base()
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="DraroLixPrimitiveException"/> com uma mensagem de erro especificada.
    /// </summary>
    /// <param name="message">A mensagem que descreve o erro.</param>
    public DraroLixPrimitiveException(string message) : base(message)
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="DraroLixPrimitiveException"/> com uma mensagem de erro especificada e uma lista de erros detalhados.
    /// </summary>
    /// <param name="message">A mensagem que descreve o erro.</param>
    /// <param name="errors">Lista de erros detalhados associados à exceção.</param>
    public DraroLixPrimitiveException(string message, IEnumerable<object> errors) : base(message) =>
        Errors = errors.ToList();

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="DraroLixPrimitiveException"/> com uma mensagem de erro especificada e um código de status HTTP.
    /// </summary>
    /// <param name="message">A mensagem que descreve o erro.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    public DraroLixPrimitiveException(string message, HttpStatusCode statusCode) : base(message)
    {
        // A status code that is not valid throws here, inside the constructor, so the caller gets
        // an ArgumentException in place of this exception.
        if (!statusCode.IsValid())
        {
            throw new ArgumentException("'statusCode' must be a valid Http Status Code.", nameof(statusCode));
        }

        // Only set after the check; constructors that do not take a status code keep the default
        // BadRequest.
        this.StatusCode = statusCode;
    }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="DraroLixPrimitiveException"/> com uma mensagem de erro especificada, um código de status HTTP e uma lista de erros detalhados.
    /// </summary>
    /// <param name="message">A mensagem que descreve o erro.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    /// <param name="errors">Lista de erros detalhados associados à exceção.</param>
    public DraroLixPrimitiveException(string message, HttpStatusCode statusCode, IEnumerable<object> errors) : this(message, statusCode) =>
        Errors = (errors is not null) ? errors.ToList() : null;

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="DraroLixPrimitiveException"/>
    /// com uma mensagem de erro especificada e uma referência à exceção interna que é a causa desta exceção.
    /// </summary>
    /// <param name="message">A mensagem que descreve o erro.</param>
    /// <param name="innerException">A exceção que é a causa da exceção atual. Se o parâmetro <paramref name="innerException"/> não for nulo, o bloco catch atual será colocado em execução.</param>
    public DraroLixPrimitiveException(string message, Exception innerException) : base(message, innerException)
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="DraroLixPrimitiveException"/>
    /// com uma mensagem de erro especificada, uma referência à exceção interna que é a causa desta exceção e o código de status HTTP.
    /// </summary>
    /// <param name="message">A mensagem que descreve o erro.</param>
    /// <param name="innerException">A exceção que é a causa da exceção atual. Se o parâmetro <paramref name="innerException"/> não for nulo, o bloco catch atual será colocado em execução.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    public DraroLixPrimitiveException(string message, Exception innerException, HttpStatusCode statusCode) : base(message, innerException)
    {
        // Same rule as the message-and-status constructor: a status code that is not valid makes
        // construction throw ArgumentException before the inner exception is of any use.
        if (!statusCode.IsValid())
        {
            throw new ArgumentException("'statusCode' must be a valid Http Status Code.", nameof(statusCode));
        }

        // A valid status code replaces the default BadRequest.
        this.StatusCode = statusCode;
    }
}
