/*
 * Tests reading DDA scan files through ArquivoCNABRetorno.Criar, which chooses a reader from the
 * file name and content. Bank 341 scans are fixed-width 240-column files in which each G segment
 * is completed by the H segment after it. Bank 748 scans are semicolon-separated rows, each giving
 * one DDA record and a header and trailer built from the rows. The last tests check that a bank
 * 748 return file without CSV content goes to the plain CNAB240 or CNAB400 reader.
 */
using DraroLix.Solutions.Primitives.CNAB;
using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB400;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using Xunit;
using SicrediVarredura = DraroLix.Solutions.Primitives.ThirdParties.Sicredi.VarreduraFileReader;

namespace DraroLix.Solutions.Primitives.Tests;

public class VarreduraDDATests
{
    /// <summary>
    /// Asserts the result is a CNAB240 file with a single DDA scan batch, then returns its records
    /// as DDA details.
    /// </summary>
    static (ArquivoCNAB240, List<DetalheSegmentoDDA>) ReadScan(string name, string content)
    {
        var (is240, arquivo) = ArquivoCNABRetorno.Criar(content, new FileWrapper(name));
        Assert.True(is240);
        var arquivo240 = Assert.IsType<ArquivoCNAB240>(arquivo);
        var lote = Assert.IsType<LoteDeVarreduraDDA>(Assert.Single(arquivo240.Lotes));
        return (arquivo240, lote.Registros.Cast<DetalheSegmentoDDA>().ToList());
    }

    /// <summary>
    /// Every built record must be exactly 240 characters. A miscounted field fails here instead of
    /// silently shifting every later position.
    /// </summary>
    static string Line(params string[] parts)
    {
        var line = string.Concat(parts);
        Assert.Equal(240, line.Length);
        return line;
    }

    // Barcode: bank (3), currency, check digit, due factor (4), amount (10), free field (25).
    static string Barcode(string banco, long centavos) => $"{banco}91{9999}{centavos:D10}{"1234567890123456789012345"}";

    /// <summary>
    /// Amounts are in cents: 12345 is written as a 15-digit field and read back as 123.45. From
    /// "02" on come interest, the first discount, the fine date and the final flag; their values
    /// 150 and 500 are read as 1.5 and 5.
    /// </summary>
    static string G(int seq, string banco, string nome, long centavos) => Line(
        $"34100013{seq:D5}G 00", Barcode(banco, centavos), "2", "012345678000199", nome.PadRight(30), "15022024",
        $"{centavos:D15}", new string('0', 15), "09", "NF123".PadRight(15), "00000 ", new string(' ', 10), " ",
        "02", "01012024", "000000000000150", "1", "10012024", "000000000000500", " 00", "20022024", "1");

    /// <summary>
    /// The H segment carries a 15-digit debtor document, the name, a second discount (type 1, value
    /// 200, read as 2), a fine (type 2, value 200, read as 2%) and two 40-character instruction
    /// slots.
    /// </summary>
    static string H(int seq, string documento, string nome) => Line(
        $"34100013{seq:D5}H 00", "1", documento, nome.PadRight(40), "105012024000000000000200", "0", new string('0', 23),
        "220012024000000000000200", new string('0', 15), "NAO RECEBER APOS VENCIMENTO".PadRight(40), new string(' ', 40));

    [Fact]
    public void ItauScanGivesOneDDARecordPerGCompletedByItsH()
    {
        // The layout is file header, batch header, two G/H pairs, batch trailer and file trailer.
        // The digit after bank and batch number (0, 1, 3, 5, 9) marks the record type.
        var content = string.Join("\r\n",
            Line("34100000", new string(' ', 232)), Line("34100011", new string(' ', 232)),
            G(1, "001", "BENEFICIARIO UM", 12345), H(2, "000012345678900", "SACADO UM"),
            G(3, "237", "BENEFICIARIO DOIS", 99000), H(4, "000098765432100", "SACADO DOIS"),
            Line("34100015", new string(' ', 232)), Line("34199999", new string(' ', 232)));

        var (_, registros) = ReadScan("12345678000199_VAR_341_12345_310124_1.RET", content);

        Assert.Equal(2, registros.Count);
        // Each record's bank comes from the first three digits of its barcode (001, 237), not from
        // the file's bank 341.
        Assert.Equal([Banco.BancoDoBrasil, Banco.Bradesco], registros.Select(r => r.CodigoBanco));
        Assert.Equal([Barcode("001", 12345), Barcode("237", 99000)], registros.Select(r => r.CodigoBarras));
        Assert.Equal(["BENEFICIARIO UM", "BENEFICIARIO DOIS"], registros.Select(r => r.NomeBeneficiario));
        Assert.Equal([123.45m, 990m], registros.Select(r => r.Valor));
        Assert.Equal(["SACADO UM", "SACADO DOIS"], registros.Select(r => r.NomeSacado));
        // The 15-digit H document loses its leading zeros, giving an 11-digit CPF.
        Assert.Equal(["12345678900", "98765432100"], registros.Select(r => r.IdentificacaoSacado));
        var r = registros[0];
        // The beneficiary document keeps all 15 digits, including its leading zero.
        Assert.Equal((TipoDeInscricao.CNPJ, "012345678000199"), (r.TipoBeneficiario, r.CNPJCPFBeneficiario));
        Assert.Equal(TipoDeInscricao.CPF, r.TipoIdentificacaoSacado);
        Assert.Equal(new DateTime(2024, 2, 15), r.DataDeVencimento);
        Assert.Equal((TipoDesconto.ValorFixoAteDataInformada, new DateTime(2024, 1, 10), 5m), (r.TipoDesconto, r.DataDesconto, r.ValorPercentualDesconto));
        Assert.Equal((TipoDesconto.ValorFixoAteDataInformada, new DateTime(2024, 1, 5), 2m), (r.TipoDesconto2, r.DataDesconto2, r.ValorPercentualDesconto2));
        Assert.Equal((TipoJuros.ValorPorDia, 1.5m), (r.TipoJuros, r.ValorPercentualJuros));
        Assert.Equal((TipoMulta.Percentual, new DateTime(2024, 1, 20), 2m), (r.TipoMulta, r.DataMulta, r.ValorPercentualMulta));
        // Only the non-blank instruction slot is kept, still padded to 40 characters.
        Assert.Equal(["NAO RECEBER APOS VENCIMENTO".PadRight(40)], r.Instrucoes);
    }

    // sacador: the guarantor's fields 12-14 ("SACADOR;1;12345678900"), all three blank when there is none.
    static string Row(string barras, string beneficiario, string conta, string pagador, string valor, string sacador = "SACADOR;1;12345678900") => string.Join(";",
        "748", "Sicredi", barras, "74891.12345", beneficiario, "2", "12345678000199", "0101", conta, pagador, "2", "98765432000100",
        sacador, "2", "NF1", "20240101", "20240301", valor, "20240215",
        "1", "20240210", "5,00", "0", "", "", "0", "", "", "0,00", "1", "20240216", "1,50", "2", "20240216", "2,00");

    [Fact]
    public void SicrediCsvScanGivesOneDDARecordPerRow()
    {
        // The first line is a column header and yields no record. Lines here end with \n alone.
        var content = string.Join("\n", "banco;nome;barras;...",
            Row("74891000000001234", "BENEF A", "12345", "PAGADOR A", "1.234,56"),
            Row("74891000000005678", "BENEF B", "12345", "PAGADOR A", "10,00"),
            Row("74891000000009999", "BENEF C", "67890", "PAGADOR C", "0,99", ";;"));

        var (arquivo, registros) = ReadScan("12345678000199_VAR_748_12345_310124_1.RET", content);

        Assert.Equal(["74891000000001234", "74891000000005678", "74891000000009999"], registros.Select(r => r.CodigoBarras));
        Assert.Equal(["BENEF A", "BENEF B", "BENEF C"], registros.Select(r => r.NomeBeneficiario));
        Assert.Equal(["PAGADOR A", "PAGADOR A", "PAGADOR C"], registros.Select(r => r.NomePagador));
        // Amounts use a comma for decimals and a dot for thousands, so "1.234,56" is read as
        // 1234.56.
        Assert.Equal([1234.56m, 10m, 0.99m], registros.Select(r => r.Valor));
        // The third row's blank guarantor fields give IsentoNaoInformado instead of CPF.
        Assert.Equal([TipoDeInscricao.CPF, TipoDeInscricao.CPF, TipoDeInscricao.IsentoNaoInformado], registros.Select(r => r.TipoIdentificacaoSacado));
        Assert.All(registros, r => Assert.Equal((Banco.Sicredi, new DateTime(2024, 2, 15)), (r.CodigoBanco, r.DataDeVencimento)));
        var r = registros[0];
        Assert.Equal((TipoDesconto.ValorFixoAteDataInformada, new DateTime(2024, 2, 10), 5m), (r.TipoDesconto, r.DataDesconto, r.ValorPercentualDesconto));
        Assert.Equal((TipoJuros.ValorPorDia, 1.5m), (r.TipoJuros, r.ValorPercentualJuros));
        Assert.Equal((TipoMulta.Percentual, 2m), (r.TipoMulta, r.ValorPercentualMulta));

        // The header is built from the first row: its account, payer name and payer document. The
        // trailer counts two accounts because the rows use 12345 and 67890.
        Assert.Equal((12345, "PAGADOR A", "98765432000100"), (arquivo.Header.Conta, arquivo.Header.Empresa.Nome, arquivo.Header.Empresa.Inscricao.Numero));
        Assert.Equal((2, 5), (arquivo.Trailer.Totais.QuantidadeDeContasConciliacao, arquivo.Trailer.Totais.QuantidadeDeRegistros));
    }

    /// <summary>
    /// A name counts only when bank 748 is in its bank position. VAR and RET both qualify, while a
    /// name without that pattern does not.
    /// </summary>
    [Theory]
    [InlineData("12345678000199_VAR_748_12345_310124_1.RET", true)]
    [InlineData("12345678000199_RET_748_12345_310124_1.RET", true)]
    [InlineData("12345678000199_VAR_341_12345_310124_1.RET", false)]
    [InlineData("varredura_sicredi.csv", false)]
    public void SicrediIsVarOnlyForBank748InTheName(string name, bool expected)
        => Assert.Equal(expected, SicrediVarredura.IsVar(new FileWrapper(name, "a;b\nc;d")));

    [Theory]
    [InlineData(240, typeof(ArquivoCNAB240))]
    [InlineData(400, typeof(ArquivoCobrancaRetornoCNAB400))]
    public void SicrediCnabReturnGoesToItsOwnReader(int colunas, Type leitor)
    {
        // The bank code sits at the start of a 240-column header. In a 400-column header it
        // follows 76 zeros.
        var header = (colunas == 240 ? "74800000" : "0".PadRight(76, '0') + "748").PadRight(colunas, '0');
        var trailer = (colunas == 240 ? "74899999" : "9").PadRight(colunas, '0');
        var file = new FileWrapper("12345678000199_RET_748_12345_310124_1.RET");

        var (_, arquivo) = ArquivoCNABRetorno.Criar($"{header}\r\n{trailer}\r\n", file);

        // This is the same RET name that passes the check above, but the wrapper has no content,
        // so it is not treated as a scan. The line width then decides between the CNAB240 and
        // CNAB400 readers.
        Assert.False(SicrediVarredura.IsVar(file));
        Assert.IsType(leitor, arquivo);
    }
}
