#region Using Directives

using DraroLix.Solutions.Primitives.Abstractions.Security;

#endregion Using Directives

namespace DraroLix.Solutions.Primitives.Security
{
    /// <summary>
    /// Representa as credenciais de autenticação para o recurso de Boleto Híbrido.
    /// </summary>
    public sealed class BoletoHibridoCredentials : CredentialsBase
    {
        /// <summary>
        /// Define ou obtém a chave PIX utilizada na geração do Boleto Híbrido.
        /// </summary>
        public string ChavePIX { get; set; }

        /// <summary>
        /// Define ou obtém um valor indicando se o recurso de Boleto Híbrido deve ser utilizado.
        /// </summary>
        public bool UsarBoletoHibrido { get; set; }
    }
}
