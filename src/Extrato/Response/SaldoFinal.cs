using DraroLix.Solutions.Primitives.Enumerations.Extrato;

namespace DraroLix.Solutions.Primitives.Extrato.Response;

/// <summary>
/// Informações do saldo final do extrato para uma conta.
/// </summary>
public struct SaldoFinal
{
    /// <summary>
    /// Data em que o saldo final foi apurado.
    /// </summary>
    public DateTime? Data { get; set; }

    /// <summary>
    /// Indica se o saldo final é da conta ou do crédito disponível.
    /// </summary>
    public PosicaoSaldoExtrato PosicaoSaldo { get; set; }

    /// <summary>
    /// Situação do saldo final, como credor ou devedor.
    /// </summary>
    public SituacaoSaldoExtrato Situacao { get; set; }

    /// <summary>
    /// Valor do saldo final correspondente à conta ou ao crédito disponível.
    /// </summary>
    public decimal? Valor { get; set; }
}
