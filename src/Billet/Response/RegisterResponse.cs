using DraroLix.Solutions.Primitives.Abstractions.Boleto.Response;


namespace DraroLix.Solutions.Primitives.Billet.Response
{
    /// <summary>
    /// <see langword="true"/> para resposta de inclusão bem sucedida.
    /// <para/>
    /// <see langword="false"/> para resposta de inclusão mal sucedida.
    /// </summary>
    public class RegisterResponse : RegisterResponseBase
    { }
}
