using DraroLix.Solutions.Primitives.Enumerations.Extrato;

namespace DraroLix.Solutions.Primitives.Extrato.Response;

/// <summary>
/// Um movimento (lançamento) do extrato bancário.
/// </summary>
public class ExtratoItem
{
    /// <summary>
    /// Data do lançamento.
    /// </summary>
    public DateTime Data { get; set; }

    /// <summary>
    /// Código do histórico do lançamento.
    /// </summary>
    public CodigoHistoricoExtrato? CodigoHistorico { get; set; }

    /// <summary>
    /// Descrição do lançamento.
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Número do documento do lançamento.
    /// </summary>
    public string NumeroDocumento { get; set; }

    /// <summary>
    /// Valor do lançamento; negativo para débitos.
    /// </summary>
    public decimal Valor { get; set; }
}
