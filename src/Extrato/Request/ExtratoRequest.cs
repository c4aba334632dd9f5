using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Request;

namespace DraroLix.Solutions.Primitives.Extrato.Request;

/// <summary>
/// Requisição de consulta do extrato bancário.
/// </summary>
public sealed class ExtratoRequest : PagedAndDateRangedRequest
{
    /// <summary>
    /// Número da agência bancária da conta que será consultada.
    /// </summary>
    public string Agencia { get; set; }

    /// <summary>
    /// Código do banco em que a conta está cadastrada.
    /// </summary>
    public Banco Banco { get; set; }

    /// <summary>
    /// Número da conta bancária que terá o extrato consultado.
    /// </summary>
    public string Conta { get; set; }
}
