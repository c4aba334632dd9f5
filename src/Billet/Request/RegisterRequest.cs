using DraroLix.Solutions.Primitives.Abstractions.Boleto.Request;


namespace DraroLix.Solutions.Primitives.Billet.Request
{
    /// <summary>
    /// Criar um boleto bancário, com o qual, de forma opcional,
    /// você pode criar uma cobrança em Pix. Em caso de sucesso,
    /// um HTTP Status 201 é retornado. Por meio dessa operação,
    /// também é possível criar cobranças intermediárias, realizando
    /// o arrastamento do nosso número, quando necessário.
    /// </summary>
    public class RegisterRequest : RegisterRequestBase
    { }
}
