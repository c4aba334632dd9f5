/*
 * Represents the trailer record of a 400-column collection return file. It holds the title count,
 * amount and notice for the Simples, Vinculada and DiretaEscritural kinds, plus a file sequence, a
 * detail count, an overall value and the record sequence. The line constructor runs the
 * parameterless one first, then splits the line and overwrites every field, the default operation
 * and service included. MontarLinha writes the same fields in the same order after the base
 * record's text. Validate checks each width and then the full length.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

public class Trailer : RegistroBase
{
    public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Trailer;
    public string AvisoBancarioCobrancaDiretaEscritural { get; set; }
    public String AvisoBancarioCobrancaSimples { get; set; }
    public String AvisoBancarioCobrancaVinculada { get; set; }
    public Banco Banco { get; set; }
    /// <summary>
    /// JsonIgnore keeps the four blank filler fields out of Newtonsoft JSON output; they still take
    /// part in parsing and MontarLinha.
    /// </summary>
    [JsonIgnore] public String Brancos1 { get; set; }
    [JsonIgnore] public String Brancos2 { get; set; }
    [JsonIgnore] public String Brancos3 { get; set; }
    [JsonIgnore] public String Brancos4 { get; set; }
    /// <summary>
    /// Five columns wide on the line, 208 to 212, unlike the eight-column counts around it.
    /// </summary>
    public Int32 NumeroSequencialDoArquivo { get; set; }
    public TipoDeOperacao Operacao { get; set; }
    public Int32 QuantidadeDetalhes { get; set; }
    public Int32 QuantidadeTitulosCobrancaDiretaEscritural { get; set; }
    public Int32 QuantidadeTitulosCobrancaSimples { get; set; }
    public Int32 QuantidadeTitulosCobrancaVinculada { get; set; }
    public TipoDeServico Servico { get; set; }
    public Decimal ValorTotalCobrancaDiretaEscritural { get; set; }
    public Decimal ValorTotalCobrancaSimples { get; set; }
    public Decimal ValorTotalCobrancaVinculada { get; set; }
    public Decimal ValorTotalInformado { get; set; }

    public Trailer()
        : base()
    {
        Operacao = TipoDeOperacao.Retorno;
        Servico = TipoDeServico.Cobranca;
    }

    /// <summary>
    /// this() sets Operacao and Servico first, and the values parsed below replace them. A null or
    /// blank line throws after that, before any splitting.
    /// </summary>
    public Trailer(string linha)
        : this()
    {
        if (string.IsNullOrWhiteSpace(linha))
            throw new ArgumentException($"'{nameof(linha)}' cannot be null or whitespace.", nameof(linha));

        // Widths add up to 400 and must match MontarLinha field by field. For example, the Simples
        // amount takes columns 26 to 39, the detail count 213 to 220 and the record sequence 395
        // to 400. Piece 0, the record type column, is not read.
        var partes = linha.Split(new Int32[] { 1, 1, 2, 3, 10, 8, 14, 8, 10, 8, 14, 8, 90, 8, 14, 8, 5, 8, 14, 160, 6 });

        Tipo = TipoDeRegistro400.Trailer;
        // ToEnum maps column 2, columns 3 to 4 and columns 5 to 7 onto the operation, service and
        // bank enums.
        Operacao = partes[1].ToEnum<TipoDeOperacao>();
        Servico = partes[2].ToEnum<TipoDeServico>();
        Banco = partes[3].ToEnum<Banco>();
        Brancos1 = partes[4];
        QuantidadeTitulosCobrancaSimples = partes[5].ToInt();
        ValorTotalCobrancaSimples = partes[6].ToDecimal(2);
        AvisoBancarioCobrancaSimples = partes[7];
        Brancos2 = partes[8];
        QuantidadeTitulosCobrancaVinculada = partes[9].ToInt();
        ValorTotalCobrancaVinculada = partes[10].ToDecimal(2);
        AvisoBancarioCobrancaVinculada = partes[11];
        Brancos3 = partes[12];
        QuantidadeTitulosCobrancaDiretaEscritural = partes[13].ToInt();
        ValorTotalCobrancaDiretaEscritural = partes[14].ToDecimal(2);
        AvisoBancarioCobrancaDiretaEscritural = partes[15];
        NumeroSequencialDoArquivo = partes[16].ToInt();
        QuantidadeDetalhes = partes[17].ToInt();
        ValorTotalInformado = partes[18].ToDecimal(2);
        Brancos4 = partes[19];
        NumeroSequencialDoRegistroNoArquivo = partes[20].ToInt();
    }

    public override string MontarLinha()
    {
        // The base record's text comes first. Changing any width that follows shifts every later
        // column and breaks the 400-column check in Validate.
        return base.MontarLinha()

            + Operacao.Format(1)
            + Servico.Format(2)
            + Banco.Format(3)
            + Brancos1.Format(10, ' ')
            + QuantidadeTitulosCobrancaSimples.Format(8)
            + ValorTotalCobrancaSimples.Format(12, 2)
            + AvisoBancarioCobrancaSimples.Format(8, ' ')
            + Brancos2.Format(10, ' ')
            + QuantidadeTitulosCobrancaVinculada.Format(8)
            + ValorTotalCobrancaVinculada.Format(12, 2)
            + AvisoBancarioCobrancaVinculada.Format(8, ' ')
            + Brancos3.Format(90, ' ')
            + QuantidadeTitulosCobrancaDiretaEscritural.Format(8)
            + ValorTotalCobrancaDiretaEscritural.Format(12, 2)
            + AvisoBancarioCobrancaDiretaEscritural.Format(8, ' ')
            + NumeroSequencialDoArquivo.Format(5)
            + QuantidadeDetalhes.Format(8)
            + ValorTotalInformado.Format(12, 2)
            + Brancos4.Format(160, ' ')
            + NumeroSequencialDoRegistroNoArquivo.Format(6);
    }

    public override void Validate()
    {
        base.Validate();

        // Each enum is checked for a defined value and then for fitting its column width: 1 for
        // Operacao, 2 for Servico and 3 for Banco.
        Operacao
            .ValidateValue(nameof(Operacao));
        Operacao
            .ValidateMaxLength(1, nameof(Operacao));

        Servico
            .ValidateValue(nameof(Servico));
        Servico
            .ValidateMaxLength(2, nameof(Servico));

        Banco
            .ValidateValue(nameof(Banco));
        Banco
            .ValidateMaxLength(3, nameof(Banco));

        Brancos1.ValidateMaxLength(10, nameof(Brancos1));

        QuantidadeTitulosCobrancaSimples.ValidateMaxLength(8, nameof(QuantidadeTitulosCobrancaSimples));
        ValorTotalCobrancaSimples.ValidateMaxLength(12, 2, nameof(ValorTotalCobrancaSimples));
        AvisoBancarioCobrancaSimples.ValidateMaxLength(8, nameof(AvisoBancarioCobrancaSimples));
        Brancos2.ValidateMaxLength(10, nameof(Brancos2));
        QuantidadeTitulosCobrancaVinculada.ValidateMaxLength(8, nameof(QuantidadeTitulosCobrancaVinculada));
        ValorTotalCobrancaVinculada.ValidateMaxLength(12, 2, nameof(ValorTotalCobrancaVinculada));
        AvisoBancarioCobrancaVinculada.ValidateMaxLength(8, nameof(AvisoBancarioCobrancaVinculada));
        Brancos3.ValidateMaxLength(90, nameof(Brancos3));
        QuantidadeTitulosCobrancaDiretaEscritural.ValidateMaxLength(8, nameof(QuantidadeTitulosCobrancaDiretaEscritural));
        ValorTotalCobrancaDiretaEscritural.ValidateMaxLength(12, 2, nameof(ValorTotalCobrancaDiretaEscritural));
        AvisoBancarioCobrancaDiretaEscritural.ValidateMaxLength(8, nameof(AvisoBancarioCobrancaDiretaEscritural));

        NumeroSequencialDoArquivo.ValidateMaxLength(5, nameof(NumeroSequencialDoArquivo));
        QuantidadeDetalhes.ValidateMaxLength(8, nameof(QuantidadeDetalhes));
        ValorTotalInformado.ValidateMaxLength(12, 2, nameof(ValorTotalInformado));
        Brancos4.ValidateMaxLength(160, nameof(Brancos4));
        NumeroSequencialDoRegistroNoArquivo.ValidateMaxLength(6, nameof(NumeroSequencialDoRegistroNoArquivo));
        // Checks that the assembled line, base record included, is exactly 400 columns. Each field
        // passing its own width check does not guarantee that total.
        MontarLinha().ValidateLength(400, nameof(Trailer));
    }
}
