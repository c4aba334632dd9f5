using DraroLix.Solutions.Primitives.Abstractions.Response;
using DraroLix.Solutions.Primitives.Contract.Paged;
using DraroLix.Solutions.Primitives.Enumerations.Extrato;
using DraroLix.Solutions.Primitives.Json.Converters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json.Serialization;
using Unimake.Primitives.Collections.Page;
using JsonSerializable = System.Text.Json.Serialization.JsonSerializableAttribute;

namespace DraroLix.Solutions.Primitives.Extrato.Response;

/// <summary>
/// Resposta da consulta do extrato bancário, com paginação e saldos.
/// </summary>
public class ExtratoResponse : ResponseBase
{
    /// <summary>
    /// Backing field for Items, which is created on first read so the getter never returns null.
    /// </summary>
    private List<ExtratoItem> _items;

    /// <summary>
    /// Lista de movimentos do extrato para a página atual.
    /// </summary>
    [JsonProperty(nameof(Items), Order = 0)]
    [JsonPropertyOrder(0)]
    public List<ExtratoItem> Items { get => this._items ?? (this._items = new List<ExtratoItem>()); set => this._items = value; }

    /// <summary>
    /// Informações de paginação retornadas pela consulta.
    /// </summary>
    [JsonProperty(nameof(PageInfo), Order = 2)]
    [JsonPropertyOrder(2)]
    public PageInfo PageInfo { get; set; }

    /// <summary>
    /// Informações sobre o total de registros encontrados.
    /// </summary>
    [JsonProperty(nameof(RecordInfo), Order = 3)]
    [JsonPropertyOrder(3)]
    public RecordInfo RecordInfo { get; set; }

    /// <summary>
    /// Dicionário de saldos por data, quando aplicável.
    /// </summary>
    [JsonProperty(nameof(Saldos), Order = 1)]
    [JsonPropertyOrder(1)]
    [Newtonsoft.Json.JsonConverter(typeof(DateOnlyDictionaryConverter<SaldoItem>))]
    public Dictionary<DateTime, SaldoItem> Saldos { get; set; }

    /// <summary>
    /// Construtor padrão para serialização do objeto.
    /// </summary>
    /// <param name="items">Lista de movimentos do extrato.</param>
    /// <param name="pageInfo">Informações de paginação.</param>
    /// <param name="recordInfo">Informações sobre o total de registros.</param>
    /// <param name="saldos">Dicionário de saldos por data.</param>
    [System.Text.Json.Serialization.JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public ExtratoResponse
    (
        List<ExtratoItem> items,
        PageInfo pageInfo,
        RecordInfo recordInfo,
        Dictionary<DateTime, SaldoItem> saldos
    )
    {
        // Assigning through the Items setter keeps a null list from the JSON; the getter replaces
        // it with an empty list on the next read.
        this.Items = items;
        this.PageInfo = pageInfo;
        this.RecordInfo = recordInfo;
        this.Saldos = saldos;
    }

    /// <summary>
    /// Inicializa um novo item de resposta de consulta do extrato com informações de paginação e saldos inicializados.
    /// </summary>
    /// <param name="statusCode">Código de status HTTP da resposta.</param>
    /// <param name="pagedRequest">Requisição paginada utilizada para consulta.</param>
    public ExtratoResponse(HttpStatusCode statusCode, IPagedRequest pagedRequest)
    {
        this.StatusCode = statusCode;
        // Without a page size on the request, 50 is used both here and in RecordInfo, so the two
        // stay in step.
        this.PageInfo = new PageInfo(0, false, 0, pagedRequest.PageSize.GetValueOrDefault(50), 0);
        this.RecordInfo = new RecordInfo(0, pagedRequest.PageSize.GetValueOrDefault(50));
        // Starts with an empty dictionary so callers can add daily balances without a null check.
        this.Saldos = new Dictionary<DateTime, SaldoItem>();
    }

    /// <summary>
    /// Inicializa um novo item de resposta de consulta do extrato e define o dicionario de saldos.
    /// </summary>
    /// <param name="pagedList">Lista paginada de itens do extrato.</param>
    /// <param name="saldos">Dicionário de saldos.</param>
    public ExtratoResponse(PagedList<ExtratoItem> pagedList, Dictionary<DateTime, SaldoItem> saldos) : this(pagedList) => this.Saldos = saldos;

    /// <summary>
    /// Inicializa um novo item de resposta de consulta do extrato a partir de uma lista paginada.
    /// </summary>
    /// <param name="pagedList">Lista paginada de itens do extrato.</param>
    public ExtratoResponse(PagedList<ExtratoItem> pagedList)
    {
        // With a null list the object keeps Items empty on read and PageInfo, RecordInfo and
        // Saldos null, and no exception is thrown.
        if (pagedList == null)
        {
            return;
        }

        // Copies the items into a new list, so later changes to this response's list do not reach
        // the source list.
        this.Items = new List<ExtratoItem>(pagedList.Items);
        this.PageInfo = pagedList.PageInfo;
        this.RecordInfo = pagedList.RecordInfo;
    }
}
