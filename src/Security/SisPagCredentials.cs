#region Using Directives

using DraroLix.Solutions.Primitives.Abstractions.Security;

#endregion Using Directives

namespace DraroLix.Solutions.Primitives.Security
{
    /// <summary>
    /// Representa as credenciais de autenticação para operações de pagamento SisPag.
    /// </summary>
    public sealed class SisPagCredentials : CredentialsBase
    {
    }
}
