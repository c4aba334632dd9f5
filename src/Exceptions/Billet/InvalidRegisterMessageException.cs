using System;

namespace DraroLix.Solutions.Primitives.Exceptions.Billet;

/// <summary>
/// Exceção de mensagem de registro inválida.
/// </summary>
[Serializable]
public sealed class InvalidRegisterMessageException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="InvalidRegisterMessageException"/>.
    /// </summary>
    /// <param name="banco">Código do banco.</param>
    /// <param name="maxCharsPerLine">Máximo de caracteres por linha.</param>
    /// <param name="maxLines">Máximo de linhas.</param>
    /// <param name="messageLength">Comprimento da mensagem.</param>
    public InvalidRegisterMessageException(Banco banco, int maxCharsPerLine, int maxLines, int messageLength) :
        base(
            $"O e-Bank não foi capaz de tratar as mensagens enviadas para o banco '{banco}'. " +
            $"O máximo de linhas permitidas para mensagens são de {maxLines} linhas e no máximo {maxCharsPerLine} caracteres por linha. " +
            $"Sua mensagem tem {messageLength} caracteres e o máximo permitido são {maxCharsPerLine * maxLines} caracteres."
        )
    { }
}
