/*
 * Checks CNAB 400 cobrança files in both directions. Return files of four banks, built column by
 * column, are read into the header, detail and trailer classes of the bank written in their
 * header. An Itaú remessa built in memory is written as 400-column lines and read back into the
 * same records. All Retornos rows share one set of expected values, because each layout places the
 * same two titles in its own columns. Two smaller tests cover null comparison of Ocorrencias and
 * the uniqueness of code descriptions.
 */
using DraroLix.Solutions.Primitives.CNAB;
using DraroLix.Solutions.Primitives.CNAB.CNAB400;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Xunit;
using Remessa = DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Remessa;
using Retorno = DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

namespace DraroLix.Solutions.Primitives.Tests;

public class Cnab400Tests
{
    // A 400-column line: the type in column 1, each text placed at its 1-based column.
    static string L(char tipo, params (int col, string text)[] campos)
    {
        // There is no control prefix: the line starts as 400 blanks and the type overwrites column
        // 1. A field reaching past column 400 makes CopyTo throw.
        var linha = new string(' ', 400).ToCharArray();
        linha[0] = tipo;
        foreach (var (col, text) in campos) text.CopyTo(0, linha, col - 1, text.Length);
        return new string(linha);
    }

    /// <summary>
    /// Lines are joined with \r\n and have no final break.
    /// </summary>
    static string Arquivo(params string[] linhas) => string.Join("\r\n", linhas);

    // Collection fee (1.50), in 176-188 (189-201 for Banco do Brasil).
    const string Tarifa = "0000000000150";

    // Two titles per file: 123 paid (06) at 103.00 with 3.00 interest, 124 due date changed (14).
    // The Itaú layout carries the principal (100.00) where the others carry the amount paid.
    static readonly (string nn, string venc, string valor, string oc, string pago, string juros, string principal)[] Titulos =
    {
        ("123", "100224", "0000000010000", "06", "0000000010300", "0000000000300", "0000000010000"),
        ("124", "200224", "0000000025050", "14", "0000000000000", "0000000000000", "0000000000000"),
    };

    /// <summary>
    /// Each row holds the file content, the header, detail and trailer classes expected for it, and
    /// the agency expected from the header. Every file has a header with the bank code at 77 and
    /// the date at 95, the two Titulos as details, and a trailer, numbered 1 to 4 in 395-400. Itaú
    /// repeats the zero-padded nosso número at 63, 86 and 127, and Sicredi writes it unpadded at
    /// 48.
    /// </summary>
    public static TheoryData<string, Type, Type, Type, int> Retornos => new()
    {
        // Itaú layout (generic classes).
        { Arquivo(new[] { L('0', (2, "2RETORNO01COBRANCA"), (27, "12340056789"), (77, "341BANCO ITAU SA"), (95, "310124"), (395, "000001")) }
            .Concat(Titulos.Select((t, i) => L('1', (2, "02"), (18, "123400567890"), (63, t.nn.PadLeft(8, '0')), (83, "109"), (86, t.nn.PadLeft(8, '0')), (108, "I"), (109, t.oc),
                (127, t.nn.PadLeft(8, '0')), (147, t.venc), (153, t.valor), (166, "341"), (174, "01"), (176, Tarifa), (254, t.principal), (267, t.juros), (395, $"00000{i + 2}"))))
            .Append(L('9', (2, "201341"), (18, "00000002"), (395, "000004"))).ToArray()),
          typeof(Retorno.Header), typeof(Retorno.Detalhe1), typeof(Retorno.Trailer), 1234 },
        // Banco do Brasil: detail type '7', nosso número in 64-80, amount received in 254-266.
        { Arquivo(new[] { L('0', (2, "2RETORNO01COBRANCA"), (27, "4321"), (32, "00056789"), (77, "001BANCODOBRASIL"), (95, "310124"), (395, "000001")) }
            .Concat(Titulos.Select((t, i) => L('7', (2, "02"), (18, "4321"), (23, "00056789"), (64, t.nn.PadLeft(17, '0')), (107, "17"), (109, t.oc),
                (147, t.venc), (153, t.valor), (189, Tarifa), (254, t.pago), (267, t.juros), (395, $"00000{i + 2}"))))
            .Append(L('9', (2, "201001"), (18, "00000002"), (395, "000004"))).ToArray()),
          typeof(Retorno.HeaderBancoDoBrasil), typeof(Retorno.Detalhe1BancoDoBrasil), typeof(Retorno.TrailerBancoDoBrasil), 4321 },
        // Santander: nosso número in 63-70, amount received in 254-266.
        { Arquivo(new[] { L('0', (2, "2RETORNO01COBRANCA"), (27, "3003"), (31, "00056789"), (77, "033SANTANDER"), (95, "310124"), (395, "000001")) }
            .Concat(Titulos.Select((t, i) => L('1', (2, "02"), (18, "300300056789"), (63, t.nn.PadLeft(8, '0')), (108, "5"), (109, t.oc),
                (147, t.venc), (153, t.valor), (166, "03330030"), (176, Tarifa), (254, t.pago), (267, t.juros), (395, $"00000{i + 2}"))))
            .Append(L('9', (2, "201033"), (18, "00000002"), (395, "000004"))).ToArray()),
          typeof(Retorno.HeaderSantander), typeof(Retorno.Detalhe1Santander), typeof(Retorno.TrailerSantander), 3003 },
        // Sicredi: 5-digit beneficiary code in 27-31 (kept whole, Agencia is not set), 8-digit generation date, species letter in 175;
        // the amount paid (254-266) is read, with no interest itemised.
        { Arquivo(new[] { L('0', (2, "2RETORNO01COBRANCA"), (27, "41207"), (77, "748SICREDI"), (95, "20240131"), (395, "000001")) }
            .Concat(Titulos.Select((t, i) => L('1', (14, "A"), (25, "2"), (48, t.nn), (109, t.oc), (147, t.venc), (153, t.valor), (175, "A"), (176, Tarifa),
                (254, t.pago), (329, "20240216"), (395, $"00000{i + 2}"))))
            .Append(L('9', (2, "2748"), (395, "000004"))).ToArray()),
          typeof(Retorno.HeaderSicredi), typeof(Retorno.Detalhe1Sicredi), typeof(Retorno.TrailerSicredi), 41207 },
    };

    [Theory]
    [MemberData(nameof(Retornos))]
    public void RetornoIsReadWithTheClassesOfTheHeadersBank(string conteudo, Type header, Type detalhe, Type trailer, int agencia)
    {
        // The name passed in carries bank 001 for every row, yet the Itaú content is read with the
        // generic classes. The classes therefore follow the content's header, not the file name.
        var (is240, objeto) = ArquivoCNABRetorno.Criar(conteudo, new FileWrapper("12345678000199_RET_001_12345_310124_1.RET"));

        var arquivo = Assert.IsType<ArquivoCobrancaRetornoCNAB400>(objeto);
        Assert.False(is240);
        Assert.IsType(header, arquivo.Header);
        Assert.IsType(trailer, arquivo.Trailer);
        // Sicredi's five-digit beneficiary code is checked through CodigoAgenciaBeneficiario, and
        // the other banks' agency through Agencia.
        Assert.Equal(agencia, header == typeof(Retorno.HeaderSicredi) ? arquivo.Header.CodigoAgenciaBeneficiario : arquivo.Header.Agencia);
        // Both the six-digit 310124 and Sicredi's eight-digit 20240131 must give 31 January 2024.
        Assert.Equal(new DateTime(2024, 1, 31), arquivo.Header.Geracao);
        Assert.NotEqual(0, arquivo.Header.Conta);
        // 4 = header + two details + trailer.
        Assert.Equal(4, arquivo.Trailer.NumeroSequencialDoRegistroNoArquivo);

        // Cast to the generic Detalhe1 succeeds for every row, so each bank's detail class derives
        // from it.
        var titulos = arquivo.Registros.Cast<Retorno.Detalhe1>().ToList();
        Assert.All(titulos, d => Assert.IsType(detalhe, d));
        // Gives 123 and 124 whether the layout pads the number to 8 or 17 digits or leaves it
        // unpadded.
        Assert.Equal(new long[] { 123, 124 }, titulos.Select(d => d.NossoNumero3));
        Assert.Equal(new DateTime?[] { new(2024, 2, 10), new(2024, 2, 20) }, titulos.Select(d => d.DataVencimento));
        // 13-digit amounts with two implied decimals: 0000000025050 is 250.50.
        Assert.Equal(new[] { 100.00m, 250.50m }, titulos.Select(d => d.ValorNominal));
        Assert.Equal(new[] { CodigoDeOcorrenciaDeRetorno.LiquidacaoNormal, CodigoDeOcorrenciaDeRetorno.VencimentoAlterado }, titulos.Select(d => d.Ocorrencia));
        // For Itaú, 103.00 can only come from the 100.00 principal at 254 plus the 3.00 interest
        // at 267; the other layouts write 103.00 directly.
        Assert.Equal(103.00m, titulos[0].ValorTotalRecebido);
        Assert.Equal(1.50m, titulos[0].ValorDespesaCobranca);
    }

    static ArquivoCobrancaRemessaCNAB400 Remessa2Titulos()
    {
        // An Itaú remessa with header, records and an empty trailer, prepared before it is
        // returned so both tests start from the same state.
        var arquivo = new ArquivoCobrancaRemessaCNAB400
        {
            Header = new Remessa.Header { Agencia = 1234, Conta = 56789, DAC = 7, NomeDaEmpresa = "EMPRESA TESTE", Banco = Banco.Itau, Geracao = new DateTime(2024, 1, 31) },
            Registros = new(),
            Trailer = new Remessa.Trailer(),
        };

        // The due date 10 + nn - 123 gives 10 February for 123 and 11 February for 124. Only title
        // 123 is followed by its fine, apportionment and e-mail/guarantor records, which gives
        // seven lines with header and trailer.
        foreach (var (nn, valor) in new[] { (123, 100.00m), (124, 250.50m) })
        {
            arquivo.Registros.Add(new Remessa.Detalhe1
            {
                TipoInscricao = TipoDeInscricao.CNPJ, Inscricao = 12345678000199, Agencia = 1234, Conta = 56789, DAC = 7,
                NossoNumero = nn, NumeroCarteira = 109, CodigoCarteira = 'I', Ocorrencia = CodigoDeOcorrenciaDeRemessa.Remessa,
                NumeroDocumento = $"DOC{nn}", DataVencimento = new DateTime(2024, 2, 10 + nn - 123), ValorNominal = valor, Banco = Banco.Itau,
                Especie = TipoDeEspecieDoTitulo.DuplicataMercantil, Aceite = 'N', DataEmissao = new DateTime(2024, 1, 31),
                TipoInscricaoPagador = TipoDeInscricao.CPF, InscricaoPagador = 12345678909, NomePagador = "PAGADOR", CEPPagador = 1310100, UFPagador = "SP",
            });
            if (nn == 123)
            {
                arquivo.Registros.Add(new Remessa.Detalhe2ComplementoMulta { CodigoMulta = TipoDeMulta.ValorEmReaisFixo, DataMulta = new DateTime(2024, 2, 11), Multa = 2.50m });
                arquivo.Registros.Add(new Remessa.Detalhe4 { NumeroCarteira = 109, NossoNumero = nn, SequenciaTipo4 = 2, Agencia1 = 4321, Conta1 = 1234567, Valor1 = 30.00m, TipoValor = TipoDeValor.RateioDeCreditoEmValorDoValorNominalDoTitulo });
                arquivo.Registros.Add(new Remessa.Detalhe5CobrancaEmailOuDadosSacadorAvalista { EmailPagador = "pagador@example.com", TipoInscricaoSacadorAvalista = TipoDeInscricao.CNPJ, InscricaoSacadorAvalista = 98765432000100, CepSacadorAvalista = 90010000, UfSacadorAvalista = "RS" });
            }
        }

        arquivo.Prepare();
        return arquivo;
    }

    [Fact]
    public void RemessaIsWrittenAsFullLinesWithEachRecordsType()
    {
        // Splitting on Environment.NewLine must yield exactly seven 400-column lines, so
        // MontarLinhas adds no break after the trailer.
        var linhas = Remessa2Titulos().MontarLinhas().Split(Environment.NewLine);

        Assert.All(linhas, l => Assert.Equal(400, l.Length));
        // Record types in file order: header 0, title 1, fine 2, apportionment 4, e-mail/guarantor
        // 5, title 1, trailer 9.
        Assert.Equal("0124519", string.Concat(linhas.Select(l => l[0])));
        // Columns 395-400 carry the sequence 000001 to 000007.
        Assert.Equal(Enumerable.Range(1, 7).Select(n => n.ToString("000000")), linhas.Select(l => l[394..]));
        // Columns 95-100 hold the generation date as DDMMYY.
        Assert.Equal("310124", linhas[0][94..100]);
    }

    [Fact]
    public void RemessaReadBackGivesTheWrittenFields()
    {
        var escrita = Remessa2Titulos();

        var lida = ArquivoCobrancaRemessaCNAB400.Criar(escrita.MontarLinhas());

        Assert.Equal((escrita.Header.Agencia, escrita.Header.Conta, escrita.Header.Banco, escrita.Header.Geracao), (lida.Header.Agencia, lida.Header.Conta, lida.Header.Banco, lida.Header.Geracao));
        Assert.Equal(escrita.Registros.Select(r => r.GetType()), lida.Registros.Select(r => r.GetType()));
        // Each record rebuilt from the read copy must match the original line character for
        // character, which covers fields not asserted one by one below.
        Assert.Equal(escrita.Registros.Select(r => r.MontarLinha()), lida.Registros.Select(r => r.MontarLinha()));
        // 7 = header + five detail records + trailer.
        Assert.Equal(7, lida.Trailer.NumeroSequencialDoRegistroNoArquivo);

        var titulos = lida.Registros.OfType<Remessa.Detalhe1>().ToList();
        Assert.Equal(new[] { 123, 124 }, titulos.Select(d => d.NossoNumero));
        Assert.Equal(new DateTime?[] { new(2024, 2, 10), new(2024, 2, 11) }, titulos.Select(d => d.DataVencimento));
        Assert.Equal(new[] { 100.00m, 250.50m }, titulos.Select(d => d.ValorNominal));
        Assert.All(titulos, d => Assert.Equal((CodigoDeOcorrenciaDeRemessa.Remessa, TipoDeEspecieDoTitulo.DuplicataMercantil, "PAGADOR"), (d.Ocorrencia, d.Especie.Value, d.NomePagador.Trim())));
        var multa = Assert.Single(lida.Registros.OfType<Remessa.Detalhe2ComplementoMulta>());
        Assert.Equal((TipoDeMulta.ValorEmReaisFixo, new DateTime(2024, 2, 11), 2.50m), (multa.CodigoMulta, multa.DataMulta, multa.Multa));
        var rateio = Assert.Single(lida.Registros.OfType<Remessa.Detalhe4>());
        Assert.Equal((123, (short)4321, 1234567, 30.00m, TipoDeValor.RateioDeCreditoEmValorDoValorNominalDoTitulo), (rateio.NossoNumero, rateio.Agencia1, rateio.Conta1, rateio.Valor1, rateio.TipoValor));
        var avalista = Assert.Single(lida.Registros.OfType<Remessa.Detalhe5CobrancaEmailOuDadosSacadorAvalista>());
        Assert.Equal((TipoDeRegistro400.Detalhe5CobrancaEmailOuDadosSacadorAvalista, "pagador@example.com", 98765432000100L, 90010000, "RS"),
            (avalista.Tipo, avalista.EmailPagador.Trim(), avalista.InscricaoSacadorAvalista, avalista.CepSacadorAvalista, avalista.UfSacadorAvalista));
    }

    [Fact]
    public void NullOcorrenciasEqualsNull()
    {
        // Comparing with null goes through Ocorrencias' own operators: a null value must equal
        // null and differ from a real code such as the one converted from "BD".
        Ocorrencias nenhuma = null;

        Assert.True(nenhuma == null);
        Assert.False(nenhuma != null);
        Assert.True(nenhuma != (Ocorrencias)"BD");
    }

    // Each occurrence and service code shows its own description.
    [Fact]
    public void EachCodeHasItsOwnDescription()
    {
        Assert.All(new[] { typeof(CodigoDeOcorrenciaDeRetorno), typeof(TipoDeServico) }, tipo =>
        {
            // If any two codes share a description, the distinct count drops below the full count
            // and the check fails.
            var descricoes = Enum.GetValues(tipo).Cast<Enum>().Select(c => c.GetDescription()).ToList();
            Assert.Equal(descricoes.Count, descricoes.Distinct().Count());
        });
    }
}
