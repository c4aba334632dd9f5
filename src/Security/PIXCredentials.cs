#region Using Directives

using DraroLix.Solutions.Primitives.Abstractions.Security;

#endregion Using Directives

namespace DraroLix.Solutions.Primitives.Security
{
    /// <summary>
    /// Representa as credenciais de autenticação para operações de PIX bancário.
    /// </summary>
    public sealed class PIXCredentials : CredentialsBase
    {
    }
}
