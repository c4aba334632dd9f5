namespace DraroLix.Solutions.Primitives.Exceptions.Response.Billet;

/// <summary>
/// Exceção do retorno da consulta da informação de boleto.
/// </summary>
[Serializable]
public sealed class QueryInformationResponseException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="QueryInformationResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    public QueryInformationResponseException(string message, HttpStatusCode statusCode) :
        base(message, statusCode)
    { }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="QueryInformationResponseException"/>.
    /// </summary>
    /// <param name="message">Mensagem..</param>
    /// <param name="fieldname">Campo que deu origem a exceção.</param>
    /// <param name="statusCode">Código Http de retorno da exeção para ser usado (quando necessário) para uma WebAPI.</param>
    public QueryInformationResponseException(string message, string fieldname, HttpStatusCode statusCode) :
        base($"{message}. " + (string.IsNullOrWhiteSpace(fieldname) ? "" : $"Field name: {fieldname}"), statusCode)
    { }
}
