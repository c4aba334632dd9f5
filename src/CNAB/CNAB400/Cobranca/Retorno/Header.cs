/*
 * Represents the header record of a 400-column collection return file. It reads columns 101 to 400
 * on top of what the base record parses, and writes them back in the same order. Both constructors
 * set the operation, its literal and the service to the return and collection values. The line
 * constructor sets them after the base has parsed the line, so those three never come from the
 * file. Validate checks each field's width and then the assembled line's length.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

public class Header : HeaderBase
{
    [JsonIgnore]
    public string BrancosRetorno { get; set; }
    public DateTime DataCredito { get; set; }
    public Int32 Densidade { get; set; }
    public String InscricaoBeneficiario { get; set; }
    public Int32 Numero { get; set; }
    public String UnidadeDensidade { get; set; }


    public Header()
        : base()
    {
        Operacao = TipoDeOperacao.Retorno;
        LiteralOperacao = "RETORNO";
        Servico = TipoDeServico.Cobranca;
        UnidadeDensidade = "BPI";
        NumeroSequencialDoRegistroNoArquivo = 1;
    }

    /// <summary>
    /// The defaults below run after base(linha), so Operacao, LiteralOperacao and Servico stay
    /// fixed. UnidadeDensidade and the record sequence are then replaced by the parsed values.
    /// </summary>
    public Header(string linha)
        : base(linha)
    {
        Operacao = TipoDeOperacao.Retorno;
        LiteralOperacao = "RETORNO";
        Servico = TipoDeServico.Cobranca;
        UnidadeDensidade = "BPI";
        NumeroSequencialDoRegistroNoArquivo = 1;

        // Widths add up to 400. partes[0] is the 100 columns already parsed by the base constructor
        // and is not read here.
        var partes = linha.Split(new int[] { 100, 5, 3, 5, 6, 275, 6 });

        Densidade = partes[1].ToInt();
        UnidadeDensidade = partes[2];
        Numero = partes[3].ToInt();
        // Columns 114 to 119. When ToDate yields no value, GetValueOrDefault leaves DataCredito at
        // DateTime.MinValue.
        DataCredito = partes[4].ToDate().GetValueOrDefault();
        BrancosRetorno = partes[5];
        NumeroSequencialDoRegistroNoArquivo = partes[6].ToInt();
    }

    public override string MontarLinha()
    {
        // A blank or null UnidadeDensidade writes the literal BPI, which keeps its 3 columns
        // filled; any other value is formatted to 3 columns.
        return base.MontarLinha()
            + Densidade.Format(5)
            + (string.IsNullOrWhiteSpace(UnidadeDensidade) ? "BPI" : UnidadeDensidade.Format(3, ' '))
            + Numero.Format(5)
            + DataCredito.FormatDate6()
            + BrancosRetorno.Format(275, ' ')
            + NumeroSequencialDoRegistroNoArquivo.Format(6);
    }

    public override void Validate()
    {
        base.Validate();

        Densidade.ValidateMaxLength(5, nameof(Densidade));

        UnidadeDensidade.ValidateMaxLength(3, nameof(UnidadeDensidade));

        Numero.ValidateMaxLength(5, nameof(Numero));

        DataCredito.Validate(nameof(DataCredito));

        BrancosRetorno.ValidateMaxLength(275, nameof(BrancosRetorno));

        NumeroSequencialDoRegistroNoArquivo.ValidateMaxLength(6, nameof(NumeroSequencialDoRegistroNoArquivo));

        // Runs after the per-field checks. Every field can fit its own width and the line can
        // still differ from 400 columns.
        MontarLinha().ValidateLength(400, nameof(Header));
    }
}
