using DraroLix.Solutions.Primitives.Enumerations.Extrato;

namespace DraroLix.Solutions.Primitives.Extrato.Response;

/// <summary>
/// Informações do saldo inicial do extrato para uma conta.
/// </summary>
public struct SaldoInicial
{
    /// <summary>
    /// Data em que o saldo inicial foi apurado.
    /// </summary>
    public DateTime? Data { get; set; }

    /// <summary>
    /// Indica se o saldo inicial é da conta ou do crédito disponível.
    /// </summary>
    public PosicaoSaldoExtrato? PosicaoSaldo { get; set; }

    /// <summary>
    /// Situação do saldo inicial, como credor ou devedor.
    /// </summary>
    public SituacaoSaldoExtrato? Situacao { get; set; }

    /// <summary>
    /// Valor do saldo inicial correspondente à conta ou ao crédito disponível.
    /// </summary>
    public decimal? Valor { get; set; }
}
