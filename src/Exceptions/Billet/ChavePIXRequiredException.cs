using Unimake.Validators.Exceptions;

namespace DraroLix.Solutions.Primitives.Exceptions.Billet;

/// <summary>
/// Exceção de chave PIX requerida.
/// </summary>
public class ChavePIXRequiredException : ValidationException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="ChavePIXRequiredException"/>.
    /// </summary>
    public ChavePIXRequiredException() :
        base(
            "Para emissão de um boleto híbrido é necessário informar uma chave PIX." +
            Environment.NewLine +
            "Configure uma chave padrão nas configurações ou informe a chave na requisição em pixConfig.Chave"
        )
    { }
}
