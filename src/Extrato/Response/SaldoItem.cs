using DraroLix.Solutions.Primitives.Enumerations.Extrato;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using JsonSerializable = System.Text.Json.Serialization.JsonSerializableAttribute;

namespace DraroLix.Solutions.Primitives.Extrato.Response;

/// <summary>
/// Agrupa saldos inicial e final do extrato de uma conta.
/// </summary>
public struct SaldoItem
{
    /// <summary>
    /// Informações do saldo final para a conta em uma determinada data.
    /// </summary>
    [JsonProperty(nameof(SaldoFinal), Order = 1)]
    [JsonPropertyOrder(1)]
    public SaldoFinal SaldoFinal { get; set; }

    /// <summary>
    /// Informações do saldo inicial para a conta em uma determinada data.
    /// </summary>
    [JsonProperty(nameof(SaldoInicial), Order = 0)]
    [JsonPropertyOrder(0)]
    public SaldoInicial SaldoInicial { get; set; }

    /// <summary>
    /// Garante que os dados de SaldoInicial e SaldoFinal sejam válidos e consistentes entre si.
    /// Caso apenas um dos saldos esteja preenchido, o outro é complementado com os valores equivalentes invertidos,
    /// sempre em domínios determinísticos (situação da conta e posição do saldo).
    /// </summary>
    /// <returns>Retorna a própria instância para permitir encadeamento de chamadas (fluent).</returns>
    public SaldoItem EnsureBalance()
    {
        // When only the final balance has a date, the initial balance is filled from it and the
        // method returns at once, so the final balance is never touched on this path. If neither
        // has a date, the initial balance gets a null date and the final one stays empty.
        if (this.SaldoInicial.Data == null)
        {
            this.SaldoInicial = new SaldoInicial
            {
                Data = this.SaldoFinal.Data,
                PosicaoSaldo = PosicaoSaldoExtrato.Inicial,
                Situacao = this.SaldoFinal.Valor < 0 ? SituacaoSaldoExtrato.Devedor : SituacaoSaldoExtrato.Credor,
                Valor = this.SaldoFinal.Valor
            };

            return this;
        }

        // This is reached only when the initial balance has a date; a missing final balance copies
        // it. A null Valor makes the comparison false, so the situation becomes Credor.
        if (this.SaldoFinal.Data is null)
        {
            this.SaldoFinal = new SaldoFinal()
            {
                Data = this.SaldoInicial.Data,
                PosicaoSaldo = PosicaoSaldoExtrato.Final,
                Situacao = this.SaldoInicial.Valor < 0 ? SituacaoSaldoExtrato.Devedor : SituacaoSaldoExtrato.Credor,
                Valor = this.SaldoInicial.Valor,
            };
        }

        return this;
    }
}
