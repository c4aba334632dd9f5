using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

/// <summary>
/// Detail record of type 4 in the return file. It carries up to seven credit splits, each made of
/// branch, account, check digit, split value and charges value. It reuses the base detail layout
/// and supplies only columns 71 to 82 and 111 to 394.
/// </summary>
public class Detalhe4 : DetalheRetornoBase
{
    public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Detalhe4;

    #region Registros

    /// <summary>
    /// 71 a 82 [012]
    /// Brancos
    /// </summary>
    [JsonIgnore]
    public string Brancos2 { get; set; }

    /// <summary>
    /// 111 a 112 [002]
    /// Sequência
    /// Deve ser preenchido com o mesmo conteúdo da mesma sequência de controle do arquivo de remessa
    /// </summary>
    public byte SequenciaTipo4 { get; set; }

    /// <summary>
    /// 113 a 125 [013]
    /// Valor do Título
    /// 
    /// Reproduzir o valor contido no Detalhe do arquivo “Remessa” relativo ao referido título 
    /// </summary>
    public decimal ValorDoTitulo { get; set; }

    //********* 1º RATEIO ***********/

    /// <summary>
    /// 126 a 129 [004]
    /// Agência 1
    /// 
    /// Código da Agência do Terceiro informado
    /// 
    /// Rateio de Crédito
    /// Se informado deve selecionar uma das Agências da Conta corrente da Empresa 
    /// Não Informado Cliente destinatário único. Neste registro será devolvido zeros 
    /// </summary>
    public short Agencia1 { get; set; }

    /// <summary>
    /// 130 a 136 [007]
    /// Conta 1
    /// Conta Corrente do Terceiro
    /// 
    /// Rateio de Crédito
    /// Deve ser Conta Corrente da Empresa
    ///  Não Informado Cliente Destinatário único. Neste registro será devolvido zeros 
    /// </summary>
    public int Conta1 { get; set; }

    /// <summary>
    ///  137 a 137 [001]
    ///  DAC da Conta 1
    ///  
    ///  Dígito de Auto Conferência do Terceiro 
    /// </summary>
    public byte DAC1 { get; set; }

    /// <summary>
    /// 138 a 150 [013]
    /// Valor 1
    /// 
    /// Valor do Rateio na Conta 1 
    /// </summary>
    public decimal Valor1 { get; set; }

    /// <summary>
    /// 151 a 158 [008]
    /// Valor de Encargo 1
    /// 
    /// Rateio de Outros Créditos
    /// Valor Líquido do Rateio de Acréscimos (Multa, Juros, etc.) na Conta 1
    /// Neste módulo a sinalização é através de sinal negativo (-)
    ///  Abatimento sem sinal (+) Ou sem Sinal acréscimo
    ///  Neste rateio somente é Informado o crédito relacionado ao percentual 
    /// </summary>
    public decimal ValorEncargos1 { get; set; }

    //********* FIM - 1º RATEIO ***********/

    //********* 2º RATEIO ***********/

    /// Se informado deve selecionar uma das Agências da Conta corrente da Empresa 
    /// Não Informado Cliente destinatário único. Neste registro será devolvido zeros 
    /// <summary>
    /// 159 a 162 [004]
    /// Agência 2
    /// 
    /// Código da Agência do Terceiro informado
    /// 
    /// Rateio de Crédito
    /// </summary>
    public short Agencia2 { get; set; }

    /// <summary>
    /// 163 a 169 [007]
    /// Conta 2
    /// Conta Corrente do Terceiro
    /// 
    /// Rateio de Crédito
    /// Deve ser Conta Corrente da Empresa
    ///  Não Informado Cliente Destinatário único. Neste registro será devolvido zeros 
    /// </summary>
    public int Conta2 { get; set; }

    /// <summary>
    /// 170 a 170 [001]
    /// DAC da Conta 2
    /// 
    /// Dígito de Auto Conferência do Terceiro 
    /// </summary>
    public byte DAC2 { get; set; }

    /// <summary>
    /// 171 a 183 [013]
    /// Valor 2
    /// 
    /// Valor do Rateio na Conta 2 
    /// </summary>
    public decimal Valor2 { get; set; }

    /// <summary>
    /// 184 a 191 [008]
    /// Valor de Encargo 2
    /// 
    /// Rateio de Outros Créditos
    /// Valor Líquido do Rateio de Acréscimos (Multa, Juros, etc.) na Conta 2
    /// Neste módulo a sinalização é através de sinal negativo (-)
    /// Abatimento sem sinal (+) Ou sem Sinal acréscimo
    /// Neste rateio somente é Informado o crédito relacionado ao percentual 
    /// </summary>
    public decimal ValorEncargos2 { get; set; }

    //********* FIM - 2º RATEIO ***********/

    //********* 3º RATEIO ***********/

    /// Se informado deve selecionar uma das Agências da Conta corrente da Empresa 
    /// Não Informado Cliente destinatário único. Neste registro será devolvido zeros 
    /// <summary>
    /// 192 a 195 [004]
    /// Agência3
    /// 
    /// Código da Agência do Terceiro informado
    /// 
    /// Rateio de Crédito
    /// </summary>
    public short Agencia3 { get; set; }

    /// <summary>
    /// 196 a 202 [007]
    /// Conta 3
    /// Conta Corrente do Terceiro
    /// 
    /// Rateio de Crédito
    /// Deve ser Conta Corrente da Empresa
    /// Não Informado Cliente Destinatário único. Neste registro será devolvido zeros 
    /// </summary>
    public int Conta3 { get; set; }

    /// <summary>
    /// 203 a 203 [001]
    ///  DAC da Conta 3
    ///  
    ///  Dígito de Auto Conferência do Terceiro 
    /// </summary>
    public byte DAC3 { get; set; }

    /// <summary>
    /// 204 a 216 [013]
    /// Valor 3
    /// 
    /// Valor do Rateio na Conta 3
    /// </summary>
    public decimal Valor3 { get; set; }

    /// <summary>
    /// 217 a 224 [008]
    /// Valor de Encargo 3
    /// 
    /// Rateio de Outros Créditos 
    /// Valor Líquido do Rateio de Acréscimos (Multa, Juros, etc.) na Conta 3
    /// Neste módulo a sinalização é através de sinal negativo (-)
    /// Abatimento sem sinal (+) Ou sem Sinal acréscimo
    /// Neste rateio somente é Informado o crédito relacionado ao percentual 
    /// </summary>
    public decimal ValorEncargos3 { get; set; }

    //********* FIM - 3º RATEIO ***********/

    //********* 4º RATEIO ***********/

    /// Se informado deve selecionar uma das Agências da Conta corrente da Empresa 
    /// Não Informado Cliente destinatário único. Neste registro será devolvido zeros 
    /// <summary>
    /// 225 a 228 [004]
    /// Agência 4
    /// 
    /// Código da Agência do Terceiro informado
    /// 
    /// Rateio de Crédito
    /// </summary>
    public short Agencia4 { get; set; }

    /// <summary>
    /// 229 a 235 [007]
    /// Conta 4
    /// Conta Corrente do Terceiro
    /// 
    /// Rateio de Crédito
    /// Deve ser Conta Corrente da Empresa
    /// Não Informado Cliente Destinatário único. Neste registro será devolvido zeros 
    /// </summary>
    public int Conta4 { get; set; }

    /// <summary>
    /// 236 a 236 [001]
    /// DAC da Conta 4
    /// 
    /// Dígito de Auto Conferência do Terceiro
    /// </summary>
    public byte DAC4 { get; set; }

    /// <summary>
    /// 237 a 249 [013]
    /// Valor 4
    /// 
    /// Valor do Rateio na Conta 4 
    /// </summary>
    public decimal Valor4 { get; set; }

    /// <summary>
    /// 250 a 257 [008]
    /// Valor de Encargo 4
    /// 
    /// Rateio de Outros Créditos 
    /// Valor Líquido do Rateio de Acréscimos (Multa, Juros, etc.) na Conta 4
    /// Neste módulo a sinalização é através de sinal negativo (-)
    /// Abatimento sem sinal (+) Ou sem Sinal acréscimo
    /// Neste rateio somente é Informado o crédito relacionado ao percentual 
    /// </summary>
    public decimal ValorEncargos4 { get; set; }

    //********* FIM - 4º RATEIO ***********/

    //********* 5º RATEIO ***********/

    /// Se informado deve selecionar uma das Agências da Conta corrente da Empresa 
    /// Não Informado Cliente destinatário único. Neste registro será devolvido zeros 
    /// <summary>
    /// 258 a 261 [004]
    /// Agência 5
    /// 
    /// Código da Agência do Terceiro informado
    /// 
    /// Rateio de Crédito
    /// </summary>
    public short Agencia5 { get; set; }


    /// <summary>
    /// 262 a 268 [007]
    /// Conta 5
    /// Conta Corrente do Terceiro
    /// 
    /// Rateio de Crédito
    /// Deve ser Conta Corrente da Empresa
    /// Não Informado Cliente Destinatário único. Neste registro será devolvido zeros 
    /// </summary>
    public int Conta5 { get; set; }


    /// <summary>
    /// 269 a 269 [001]
    /// DAC da Conta 5
    /// 
    /// Dígito de Auto Conferência do Terceiro
    /// </summary>
    public byte DAC5 { get; set; }


    /// <summary>
    /// 270 a 282 [013]
    /// Valor 5 
    /// 
    /// Valor do Rateio na Conta 5 
    /// </summary>
    public decimal Valor5 { get; set; }


    /// <summary>
    /// 283 a 290 [008]
    /// Valor de Encargo 5
    /// 
    /// Rateio de Outros Créditos 
    /// Valor Líquido do Rateio de Acréscimos (Multa, Juros, etc.) na Conta 5
    /// Neste módulo a sinalização é através de sinal negativo (-)
    /// Abatimento sem sinal (+) Ou sem Sinal acréscimo
    /// Neste rateio somente é Informado o crédito relacionado ao percentual 
    ///</summary>
    public decimal ValorEncargos5 { get; set; }

    //********* FIM - 5º RATEIO ***********/

    //********* 6º RATEIO ***********/

    /// Se informado deve selecionar uma das Agências da Conta corrente da Empresa 
    /// Não Informado Cliente destinatário único. Neste registro será devolvido zeros 
    /// <summary>
    /// 291 a 294 [004]
    /// Agência 6
    /// 
    /// Código da Agência do Terceiro informado
    /// 
    /// Rateio de Crédito
    /// </summary>
    public short Agencia6 { get; set; }


    /// <summary>
    /// 295 a 301 [007]
    /// Conta 6
    /// Conta Corrente do Terceiro
    /// 
    /// Rateio de Crédito
    /// Deve ser Conta Corrente da Empresa
    ///  Não Informado Cliente Destinatário único. Neste registro será devolvido zeros 
    /// </summary>
    public int Conta6 { get; set; }


    /// <summary>
    /// 302 a 302 [001]
    /// DAC da Conta 6
    /// 
    /// Dígito de Auto Conferência do Terceiro 
    /// </summary>
    public byte DAC6 { get; set; }


    /// <summary>
    /// 303 a 315 [013]
    /// Valor 6
    /// 
    /// Valor do Rateio na Conta 6 
    /// </summary>
    public decimal Valor6 { get; set; }


    /// <summary>
    /// 316 a 323 [008]
    /// Valor de Encargo 6
    /// 
    /// Rateio de Outros Créditos 
    /// Valor Líquido do Rateio de Acréscimos (Multa, Juros, etc.) na Conta 6
    /// Neste módulo a sinalização é através de sinal negativo (-)
    /// Abatimento sem sinal (+) Ou sem Sinal acréscimo
    /// Neste rateio somente é Informado o crédito relacionado ao percentual 
    ///</summary>
    public decimal ValorEncargos6 { get; set; }


    //********* FIM - 6º RATEIO ***********/

    //********* 7º RATEIO ***********/

    /// Se informado deve selecionar uma das Agências da Conta corrente da Empresa 
    /// Não Informado Cliente destinatário único. Neste registro será devolvido zeros 
    /// <summary>
    /// 324 a 327 [004]
    /// Agência 7
    /// 
    /// Código da Agência do Terceiro informado
    /// 
    /// Rateio de Crédito
    /// </summary>
    public short Agencia7 { get; set; }


    /// <summary>
    /// 328 a 334 [007]
    /// Conta 7
    /// Conta Corrente do Terceiro
    /// 
    /// Rateio de Crédito
    /// Deve ser Conta Corrente da Empresa
    ///  Não Informado Cliente Destinatário único. Neste registro será devolvido zeros 
    /// </summary>
    public int Conta7 { get; set; }


    /// <summary>
    /// 335 a 335 [001]
    /// DAC da Conta 7
    /// 
    /// Dígito de Auto Conferência do Terceiro
    /// </summary>
    public byte DAC7 { get; set; }


    /// <summary>
    /// 336 a 348 [013]
    /// Valor 7
    /// 
    /// Valor do Rateio na Conta 7 
    /// </summary>
    public decimal Valor7 { get; set; }


    /// <summary>
    /// 349 a 356 [008]
    /// Valor de Encargo 7
    /// 
    /// Rateio de Outros Créditos
    /// Valor Líquido do Rateio de Acréscimos (Multa, Juros, etc.) na Conta 7 
    /// Neste módulo a sinalização é através de sinal negativo (-)
    /// Abatimento sem sinal (+) Ou sem Sinal acréscimo
    /// Neste rateio somente é Informado o crédito relacionado ao percentual 
    /// </summary>
    public decimal ValorEncargos7 { get; set; }

    //********* FIM - 7º RATEIO ***********/


    /// <summary>
    /// 357 a 379 [023]
    /// Brancos 
    /// 
    /// Brancos 
    /// </summary>
    [JsonIgnore]
    public string Brancos4 { get; set; }


    /// <summary>
    /// 380 a 380 [001]
    /// Tipo do Valor 
    /// 
    /// Deve ser preenchido com o mesmo conteúdo da posição 346 do Arquivo Remessa
    /// 
    /// V - Valor em unidade de reais ou R$
    /// P - Percentual
    /// </summary> 
    public TipoDeValor TipoValor { get; set; }


    #endregion


    public Detalhe4()
        : base() { }

    public Detalhe4(string linha)
        : base(linha) { }

    protected override void Armazenar111a394(string part)
    {
        // Widths add up to 284 characters, covering columns 111 to 394: 2 + 13 + 7 × (4 + 7 + 1 +
        // 13 + 10) + 23 + 1. Each group of five widths is one split, so partes[2..6] is split 1 and
        // partes[32..36] is split 7. Changing a width shifts every later index.
        var partes = part.Split(new Int32[] { 2, 13, 4, 7, 1, 13, 10, 4, 7, 1, 13, 10, 4, 7, 1, 13, 10, 4, 7, 1, 13, 10, 4, 7, 1, 13, 10, 4, 7, 1, 13, 10, 4, 7, 1, 13, 10, 23, 1 });
        SequenciaTipo4 = partes[0].ToByte();
        // Amounts have two implied decimal places, so "0000000012345" reads as 123.45. The same
        // decimal-count argument is used for every value and charges field below.
        ValorDoTitulo = partes[1].ToDecimal(2);
        Agencia1 = partes[2].ToShort();
        Conta1 = partes[3].ToInt();
        // A split that was not sent comes back as zeros, so zero here means the split is unused,
        // not branch or account 0.
        DAC1 = partes[4].ToByte();
        Valor1 = partes[5].ToDecimal(2);
        ValorEncargos1 = partes[6].ToDecimal(2);

        Agencia2 = partes[7].ToShort();
        Conta2 = partes[8].ToInt();
        DAC2 = partes[9].ToByte();
        Valor2 = partes[10].ToDecimal(2);
        ValorEncargos2 = partes[11].ToDecimal(2);

        Agencia3 = partes[12].ToShort();
        Conta3 = partes[13].ToInt();
        DAC3 = partes[14].ToByte();
        Valor3 = partes[15].ToDecimal(2);
        ValorEncargos3 = partes[16].ToDecimal(2);

        Agencia4 = partes[17].ToShort();
        Conta4 = partes[18].ToInt();
        DAC4 = partes[19].ToByte();
        Valor4 = partes[20].ToDecimal(2);
        ValorEncargos4 = partes[21].ToDecimal(2);

        Agencia5 = partes[22].ToShort();
        Conta5 = partes[23].ToInt();
        DAC5 = partes[24].ToByte();
        Valor5 = partes[25].ToDecimal(2);
        ValorEncargos5 = partes[26].ToDecimal(2);

        Agencia6 = partes[27].ToShort();
        Conta6 = partes[28].ToInt();
        DAC6 = partes[29].ToByte();
        Valor6 = partes[30].ToDecimal(2);
        ValorEncargos6 = partes[31].ToDecimal(2);

        Agencia7 = partes[32].ToShort();
        Conta7 = partes[33].ToInt();
        DAC7 = partes[34].ToByte();
        Valor7 = partes[35].ToDecimal(2);
        ValorEncargos7 = partes[36].ToDecimal(2);

        Brancos4 = partes[37];
        // Column 394 holds the value type: V for an amount in reais, P for a percentage. It
        // decides how Valor1..Valor7 are to be read.
        TipoValor = partes[38].ToEnum<TipoDeValor>();
    }

    /// <summary>
    /// Columns 71 to 82 are kept as read so that rebuilding the line writes them back unchanged.
    /// </summary>
    protected override void Armazenar71a82(string part) => Brancos2 = part;
    /// <summary>
    /// This must write exactly the 284 characters that Armazenar111a394 reads, in the same order.
    /// Format(11, 2) fills the 13-character value fields and Format(8, 2) fills the 10-character
    /// charges fields. Both must change together with the parse widths.
    /// </summary>
    protected override string Montar111a394()
    {
        return SequenciaTipo4.Format(2)
            + ValorDoTitulo.Format(11, 2)

            + Agencia1.Format(4)
            + Conta1.Format(7)
            + DAC1.Format(1)
            + Valor1.Format(11, 2)
            + ValorEncargos1.Format(8, 2)

            + Agencia2.Format(4)
            + Conta2.Format(7)
            + DAC2.Format(1)
            + Valor2.Format(11, 2)
            + ValorEncargos2.Format(8, 2)

            + Agencia3.Format(4)
            + Conta3.Format(7)
            + DAC3.Format(1)
            + Valor3.Format(11, 2)
            + ValorEncargos3.Format(8, 2)

            + Agencia4.Format(4)
            + Conta4.Format(7)
            + DAC4.Format(1)
            + Valor4.Format(11, 2)
            + ValorEncargos4.Format(8, 2)

            + Agencia5.Format(4)
            + Conta5.Format(7)
            + DAC5.Format(1)
            + Valor5.Format(11, 2)
            + ValorEncargos5.Format(8, 2)

            + Agencia6.Format(4)
            + Conta6.Format(7)
            + DAC6.Format(1)
            + Valor6.Format(11, 2)
            + ValorEncargos6.Format(8, 2)

            + Agencia7.Format(4)
            + Conta7.Format(7)
            + DAC7.Format(1)
            + Valor7.Format(11, 2)
            + ValorEncargos7.Format(8, 2)

            + Brancos4.Format(23, ' ')
            + TipoValor.Format(1);
    }

    protected override string Montar71a82()
    {
        // Pads to the 12 columns from 71 to 82, whether the value is empty or was read from the
        // file.
        return Brancos2.Format(12, ' ');
    }

    /// <summary>
    /// Each field is checked against the digits its column allows, and then the rebuilt line must
    /// be exactly 400 characters. A field that fits on its own but is formatted to the wrong width
    /// still fails that last check.
    /// </summary>
    public override void Validate()
    {
        base.Validate();

        SequenciaTipo4.ValidateMaxLength(2, nameof(SequenciaTipo4));
        // Eleven integer digits plus two decimals make the 13-character field, so an amount of
        // 100,000,000,000.00 or more fails.
        ValorDoTitulo.ValidateMaxLength(11, 2, nameof(ValorDoTitulo));

        Agencia1.ValidateMaxLength(4, nameof(Agencia1));
        Conta1.ValidateMaxLength(7, nameof(Conta1));
        DAC1.ValidateMaxLength(1, nameof(DAC1));
        Valor1.ValidateMaxLength(11, 2, nameof(Valor1));
        ValorEncargos1.ValidateMaxLength(8, 2, nameof(ValorEncargos1));

        Agencia2.ValidateMaxLength(4, nameof(Agencia2));
        Conta2.ValidateMaxLength(7, nameof(Conta2));
        DAC2.ValidateMaxLength(1, nameof(DAC2));
        Valor2.ValidateMaxLength(11, 2, nameof(Valor2));
        ValorEncargos2.ValidateMaxLength(8, 2, nameof(ValorEncargos2));

        Agencia3.ValidateMaxLength(4, nameof(Agencia3));
        Conta3.ValidateMaxLength(7, nameof(Conta3));
        DAC3.ValidateMaxLength(1, nameof(DAC3));
        Valor3.ValidateMaxLength(11, 2, nameof(Valor3));
        ValorEncargos3.ValidateMaxLength(8, 2, nameof(ValorEncargos3));

        Agencia4.ValidateMaxLength(4, nameof(Agencia4));
        Conta4.ValidateMaxLength(7, nameof(Conta4));
        DAC4.ValidateMaxLength(1, nameof(DAC4));
        Valor4.ValidateMaxLength(11, 2, nameof(Valor4));
        ValorEncargos4.ValidateMaxLength(8, 2, nameof(ValorEncargos4));

        Agencia5.ValidateMaxLength(4, nameof(Agencia5));
        Conta5.ValidateMaxLength(7, nameof(Conta5));
        DAC5.ValidateMaxLength(1, nameof(DAC5));
        Valor5.ValidateMaxLength(11, 2, nameof(Valor5));
        ValorEncargos5.ValidateMaxLength(8, 2, nameof(ValorEncargos5));

        Agencia6.ValidateMaxLength(4, nameof(Agencia6));
        Conta6.ValidateMaxLength(7, nameof(Conta6));
        DAC6.ValidateMaxLength(1, nameof(DAC6));
        Valor6.ValidateMaxLength(11, 2, nameof(Valor6));
        ValorEncargos6.ValidateMaxLength(8, 2, nameof(ValorEncargos6));

        Agencia7.ValidateMaxLength(4, nameof(Agencia7));
        Conta7.ValidateMaxLength(7, nameof(Conta7));
        DAC7.ValidateMaxLength(1, nameof(DAC7));
        Valor7.ValidateMaxLength(11, 2, nameof(Valor7));
        ValorEncargos7.ValidateMaxLength(8, 2, nameof(ValorEncargos7));

        Brancos4.ValidateMaxLength(23, nameof(Brancos4));

        TipoValor
            .ValidateValue(nameof(TipoValor));
        TipoValor
            .ValidateMaxLength(1, nameof(TipoValor));

        // This builds the whole line, so it runs Montar111a394 and Montar71a82 as well. Any width
        // mismatch between them shows up here as an error naming Detalhe4.
        MontarLinha().ValidateLength(400, nameof(Detalhe4));
    }
}
