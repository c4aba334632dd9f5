/*
 * Builds CNAB 240 return files line by line with L, V and B, joins them with either line break,
 * and checks what ArquivoCNABRetorno.Criar and ArquivoCNAB240.Criar read from them. The first
 * eight columns of each line hold the bank, the lote number and the record type. The lote header's
 * service code picks the lote class, and details and trailers go to the lote whose number they
 * carry, not to the latest header. The statement tests first register a history code converter
 * through the service collection, because reading segment E goes through it.
 */
using DraroLix.Solutions.Primitives.CNAB;
using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.Registro;
using DraroLix.Solutions.Primitives.Contract.Statement;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using DraroLix.Solutions.Primitives.Enumerations.Extrato;
using DraroLix.Solutions.Primitives.Exceptions;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using CodigoDaMoeda = DraroLix.Solutions.Primitives.Enumerations.CodigoDaMoeda;
using FormaDeLancamento = DraroLix.Solutions.Primitives.Enumerations.CNAB.FormaDeLancamento;
using IsencaoCPMF = DraroLix.Solutions.Primitives.Enumerations.CNAB.IsencaoCPMF;

namespace DraroLix.Solutions.Primitives.Tests;

public class Cnab240RetornoTests
{
    // A 240-column line: the 8-column control, then each text at its 1-based column over blanks.
    internal static string L(string controle, params (int col, string txt)[] campos)
    {
        // controle must be exactly 8 characters for the result to be 240 long, and a field that
        // runs past the end makes CopyTo throw. For example, L("34100011", (9, " 01")) puts a
        // blank in column 9 and "01" in columns 10-11.
        var linha = (controle + new string(' ', 232)).ToCharArray();
        foreach (var (col, txt) in campos) txt.CopyTo(0, linha, col - 1, txt.Length);
        return new string(linha);
    }

    // An amount with two implied decimals, zero-padded to the field width.
    internal static string V(decimal valor, int tamanho = 15) => ((long)(valor * 100)).ToString().PadLeft(tamanho, '0');

    /// <summary>
    /// Formats the enum's numeric value as the three-digit code that starts every control field;
    /// Banco.Itau gives the "341" used in the fixed lines below.
    /// </summary>
    internal static string B(Banco banco) => ((short)banco).ToString("000");

    /// <summary>
    /// The last line also ends with the break, so these files test a trailing separator; the tests
    /// that call string.Join directly cover files without one.
    /// </summary>
    internal static string Arquivo(string quebra, IEnumerable<string> linhas) => string.Join(quebra, linhas) + quebra;

    [Theory]
    [InlineData(Banco.Sicoob, "\r\n")]
    [InlineData(Banco.Sicoob, "\n")]
    [InlineData(Banco.Itau, "\r\n")]
    [InlineData(Banco.Itau, "\n")]
    public void RetornoDeCobrancaTemUmLotePorHeaderComSeusTitulos(Banco banco, string quebra)
    {
        var b = B(banco);
        // File header: the company name starts at 73. From 143 comes one character, then the date
        // 31012024 and the time 101530 that are expected back as MomentoDaGeracao.
        var linhas = new List<string> { L(b + "00000", (73, "EMPRESA TESTE"), (143, "231012024101530")) };
        for (var n = 1; n <= 2; n++)
        {
            // Lote header n: operation R and service 01 from column 9 make a cobrança lote. From
            // 184 come the eight-digit return number n and then a date.
            linhas.Add(L($"{b}{n:0000}1", (9, "R01  040"), (74, "EMPRESA TESTE"), (184, $"{n:00000000}31012024")));
            for (var i = 1; i <= 2; i++)
            {
                // Segment T for title i: record numbers restart at 1 in each lote (T gets 2i-1),
                // movement 06 sits at 16, and the due date then the amount start at 74. For n=1,
                // i=2 the amount 102.50 is written by V as 000000000010250.
                linhas.Add(L($"{b}{n:0000}3", (9, $"{2 * i - 1:00000}T 06"), (38, $"NN{n}{i}"), (58, "1"), (74, $"{i:00}022024" + V(n * 100 + i + 0.5m)),
                    (131, "09"), (149, $"PAGADOR {n}{i}")));
                // Segment U, record 2i, carries the amount paid n*100+i (102.00 for n=1, i=2) at
                // 78 and a credit date two days after the due date at 146.
                linhas.Add(L($"{b}{n:0000}3", (9, $"{2 * i:00000}U 06"), (78, V(n * 100 + i)), (146, $"{i + 2:00}022024")));
            }
            // Lote trailer count 6 = lote header + two T/U pairs + trailer.
            linhas.Add(L($"{b}{n:0000}5", (18, "000006")));
        }
        // File trailer: 2 lotes and 14 records = file header + 2 × 6 + file trailer.
        linhas.Add(L(b + "99999", (18, "000002000014")));

        // The expected Header.Conta 12345 appears only in the file name, not in the lines, so the
        // wrapper's name supplies it.
        var (is240, objeto) = ArquivoCNABRetorno.Criar(new FileWrapper($"12345678000199_RET_{b}_12345_310124_1.RET", Arquivo(quebra, linhas)));

        var arquivo = Assert.IsType<ArquivoCNAB240>(objeto);
        Assert.True(is240);
        Assert.Equal((banco, 12345, "EMPRESA TESTE"), (arquivo.Banco.Value, arquivo.Header.Conta, arquivo.Header.Empresa.Nome.Trim()));
        Assert.Equal(new DateTime(2024, 1, 31, 10, 15, 30), arquivo.Header.Arquivo.MomentoDaGeracao);
        Assert.Equal((2, 14), (arquivo.Trailer.Totais.QuantidadeDeLotes, arquivo.Trailer.Totais.QuantidadeDeRegistros));
        Assert.Equal(2, arquivo.Lotes.Count);
        for (var n = 1; n <= 2; n++)
        {
            var lote = Assert.IsType<LoteDeTitulosEmCobranca>(arquivo.Lotes[n - 1]);
            // Lote number, return number and trailer lote all equal n, so each lote keeps its own
            // header and trailer.
            Assert.Equal((n, n, n), (lote.Header.Controle.Lote, lote.Header.ControleDeCobranca.NumeroRemessaOuRetorno, lote.Trailer.Controle.Lote));
            Assert.Equal((TipoDeServico.Cobranca, 6), (lote.Header.Servico.Servico, lote.Trailer.QuantidadeDeRegistros));
            Assert.Equal(4, lote.Registros.Count);
            for (var i = 1; i <= 2; i++)
            {
                // Registros keeps the file's order, T then U for each title, which is why index
                // 2i-2 is T and 2i-1 is U.
                var t = Assert.IsType<DetalheSegmentoT>(lote.Registros[2 * i - 2]);
                var u = Assert.IsType<DetalheSegmentoU>(lote.Registros[2 * i - 1]);
                Assert.Equal((2 * i - 1, 'T', CodigoDeMovimentoRetorno.Liquidacao), (t.Servico.NumeroDoRegistro, t.Servico.Segmento, t.Servico.Movimento));
                Assert.Equal(($"NN{n}{i}", CodigoDaCarteira.CobrancaSimples, $"PAGADOR {n}{i}"), (t.NossoNumero.Trim(), t.Carteira, t.Sacado.Nome.Trim()));
                Assert.Equal((new DateTime(2024, 2, i), n * 100 + i + 0.5m, CodigoDaMoeda.Real), (t.Vencimento, t.ValorDoTitulo, t.CodigoDaMoeda));
                Assert.Equal((2 * i, n * 100m + i, new DateTime(2024, 2, i + 2)), (u.Servico.NumeroDoRegistro, u.DadosDoTitulo.ValorPago, u.DataDoCredito));
            }
        }
    }

    [Theory]
    [InlineData(Banco.Sicoob, "\r\n")]
    [InlineData(Banco.Sicoob, "\n")]
    [InlineData(Banco.Itau, "\r\n")]
    [InlineData(Banco.Itau, "\n")]
    public void RetornoDePagamentoTemUmLotePorHeaderComSeusSegmentos(Banco banco, string quebra)
    {
        var b = B(banco);
        var linhas = new List<string> { L(b + "00000", (143, "231012024101530")) };
        // Lote 1 header: operation C, service 20 and form 01 from column 9 are read as
        // CreditoEmContaCorrente. Here the company name comes from the lote header at 73, since
        // the file header has none.
        linhas.Add(L(b + "00011", (9, "C2001045"), (73, "EMPRESA TESTE")));
        for (var i = 1; i <= 2; i++)
        {
            // Segment A, record 3i-2: bank 001 at 21, payee name at 44, payment date plus BRL at
            // 94, amount 10i at 120, nosso número at 135, occurrences 00 at 231.
            linhas.Add(L(b + "00013", (9, $"{3 * i - 2:00000}A"), (21, "001"), (44, $"FAVORECIDO {i}"), (94, $"{i:00}022024BRL"), (120, V(10 * i)), (135, $"NN{i}"), (231, "00")));
            // Segment B: the eight CEP digits and the UF written together at 118 come back as
            // "01001-000" and "SP", so the reader splits them and inserts the hyphen.
            linhas.Add(L(b + "00013", (9, $"{3 * i - 1:00000}B"), (33, $"RUA {i}"), (118, "01001000SP"), (128, $"{i:00}022024" + V(10 * i)), (231, $"DOC{i}")));
            // Segment C: IR value i at 18 and INSS value i + 0.5 at 113.
            linhas.Add(L(b + "00013", (9, $"{3 * i:00000}C"), (18, V(i)), (113, V(i + 0.5m))));
        }
        // 8 records (header, six segments, trailer), a total of 30.00 in 18 digits (the A amounts
        // 10 + 20), and debit notice number 77 at column 60.
        linhas.Add(L(b + "00015", (18, "000008" + V(30, 18)), (60, "000077")));
        // Lote 2 header: service 20 with form 31, read as PagamentoDeTitulosDeOutrosBancos, so
        // segment J lines land in the same lote class as lote 1.
        linhas.Add(L(b + "00021", (9, "C2031045")));
        // Segment J, record i: beneficiary name at 62, due date and title value 20i at 92, payment
        // date and paid value 20i+1 at 145, nosso número at 203.
        for (var i = 1; i <= 2; i++)
            linhas.Add(L(b + "00023", (9, $"{i:00000}J 00"), (62, $"CEDENTE {i}"), (92, $"{i:00}022024" + V(20 * i)), (145, $"{i:00}022024" + V(20 * i + 1)), (203, $"NJ{i}")));
        // 4 records = header + two J segments + trailer. The total 61.00 matches neither the
        // titles' 60 nor the payments' 62, yet it is expected back as written.
        linhas.Add(L(b + "00025", (18, "000004" + V(61, 18))));
        // 14 records = file header + 8 + 4 + file trailer.
        linhas.Add(L(b + "99999", (18, "000002000014")));

        // Parsed from the text alone, with no FileWrapper and so no file name.
        var arquivo = ArquivoCNAB240.Criar(Arquivo(quebra, linhas));

        Assert.Equal(2, arquivo.Lotes.Count);
        var lote = Assert.IsType<LoteDePagamentoDeTitulos>(arquivo.Lotes[0]);
        Assert.Equal((1, FormaDeLancamento.CreditoEmContaCorrente, "EMPRESA TESTE"), (lote.Header.Controle.Lote, lote.Header.Servico.FormaDePagamento, lote.Header.Empresa.Nome.Trim()));
        Assert.Equal((1, 8, 30m, 77), (lote.Trailer.Controle.Lote, lote.Trailer.TotalizacaoDoPagamento.QuantidadeRegistros, lote.Trailer.TotalizacaoDoPagamento.Valor, lote.Trailer.NumeroDoAvisoDebito));
        Assert.Equal(6, lote.Registros.Count);
        for (var i = 1; i <= 2; i++)
        {
            var a = Assert.IsType<DetalheSegmentoA>(lote.Registros[3 * i - 3]);
            var segB = Assert.IsType<DetalheSegmentoB>(lote.Registros[3 * i - 2]);
            var c = Assert.IsType<DetalheSegmentoC>(lote.Registros[3 * i - 1]);
            Assert.Equal((3 * i - 2, Banco.BancoDoBrasil, $"FAVORECIDO {i}"), (a.Servico.NumeroDoRegistro, a.Banco, a.NomeFavorecido.Trim()));
            Assert.Equal((new DateTime(2024, 2, i), 10m * i, $"NN{i}", "00"), (a.DataPagamento, a.ValorPagamento, a.NossoNumero.Trim(), (string)a.Ocorrencias));
            Assert.Equal((3 * i - 1, $"RUA {i}", "01001-000", "SP"), (segB.Servico.NumeroDoRegistro, segB.Favorecido.Logradouro.Trim(), segB.Favorecido.CEP, segB.Favorecido.UF));
            Assert.Equal((new DateTime(2024, 2, i), 10m * i, $"DOC{i}"), (segB.Pagamento.DataVencimento, segB.Pagamento.ValorDocumento, segB.NumeroDocumento));
            Assert.Equal((3 * i, (decimal)i, i + 0.5m), (c.Servico.NumeroDoRegistro, c.DadosComplementaresSubstitutaPagamento.ValorIR, c.ValorINSS));
        }
        var loteJ = Assert.IsType<LoteDePagamentoDeTitulos>(arquivo.Lotes[1]);
        Assert.Equal((2, FormaDeLancamento.PagamentoDeTitulosDeOutrosBancos, 2), (loteJ.Header.Controle.Lote, loteJ.Header.Servico.FormaDePagamento, loteJ.Trailer.Controle.Lote));
        Assert.Equal((4, 61m), (loteJ.Trailer.TotalizacaoDoPagamento.QuantidadeRegistros, loteJ.Trailer.TotalizacaoDoPagamento.Valor));
        Assert.Equal(2, loteJ.Registros.Count);
        for (var i = 1; i <= 2; i++)
        {
            var j = Assert.IsType<DetalheSegmentoJ>(loteJ.Registros[i - 1]);
            // The cast checks that segment J's Servico is the subtype that carries a return
            // movement before its fields are read.
            var servico = Assert.IsType<ServicoDoDetalheComMovimentoRetorno>(j.Servico);
            Assert.Equal((i, 'J'), (servico.NumeroDoRegistro, servico.Segmento));
            Assert.Equal(($"CEDENTE {i}", 20m * i, 20m * i + 1, $"NJ{i}"), (j.Beneficiario.NomeDoBeneficiario.Trim(), j.Beneficiario.ValorDoTitulo, j.Beneficiario.ValorDoPagamento, j.NossoNumero.Trim()));
        }
    }

    [Theory]
    [InlineData(Banco.Itau, "01", typeof(LoteDeTitulosEmCobranca))]
    [InlineData(Banco.Sicoob, "04", typeof(LoteDeExtratoDeContaCorrente))]
    [InlineData(Banco.Sicoob, "20", typeof(LoteDePagamentoDeTitulos))]
    public void ServicoDoHeaderDeLoteEscolheOLote(Banco banco, string servico, Type tipo)
    {
        var b = B(banco);

        // Only a lote header and trailer, with no file header or trailer: the service code in
        // columns 10-11 decides the lote class.
        var arquivo = ArquivoCNAB240.Criar(L(b + "00011", (9, $" {servico}")) + "\n" + L(b + "00015", (18, "000002")));

        var lote = Assert.Single(arquivo.Lotes);
        Assert.IsType(tipo, lote);
        Assert.NotNull(lote.Header);
        Assert.NotNull(lote.Trailer);
    }

    [Fact]
    public void TrailerDeLoteVaiParaOLoteDoSeuNumero()
    {
        // Lote 2's trailer comes before lote 1's. The counts 22 and 11 must still land on the
        // lotes whose numbers their control fields carry, and the lotes are listed in header
        // order.
        var linhas = new[] { L("34100011", (9, " 01")), L("34100021", (9, " 01")), L("34100025", (18, "000022")), L("34100015", (18, "000011")) };

        var lotes = ArquivoCNAB240.Criar(string.Join("\n", linhas)).Lotes.Cast<LoteDeTitulosEmCobranca>().ToList();

        Assert.Equal(new[] { (1, 11), (2, 22) }, lotes.Select(l => (l.Header.Controle.Lote, l.Trailer.QuantidadeDeRegistros)));
    }

    [Theory]
    [InlineData("3", "00001T 06")]
    [InlineData("5", "")]
    public void RegistroDeLoteSemHeaderDeLoteFalha(string tipo, string servico)
    {
        // A detail or trailer for lote 1 with no header for that lote makes the lookup by lote
        // number throw KeyNotFoundException.
        Assert.Throws<KeyNotFoundException>(() => ArquivoCNAB240.Criar(L("7560001" + tipo, (9, servico))));
    }

    [Theory]
    [InlineData(Banco.Sicoob)]
    [InlineData(Banco.Itau)]
    public void SegmentoPLeCadaCampoNaSuaColuna(Banco banco)
    {
        var b = B(banco);
        // From 18 comes the agency/account block, then nosso número at 38, document number at 63,
        // and due date plus amount 250.75 at 78. The issue date 01022024 ends the group at 107,
        // company use sits at 196, protest code 3 at 221, and currency 09 plus contract 4321 start
        // at 228.
        var p = L($"{b}00013", (9, "00001P 01"), (18, "012345000000056789X7"), (38, "NOSSO123"), (58, "11222"), (63, "DOC-9"), (78, "15032024" + V(250.75m)),
            (107, "02N01022024"), (196, "USO EMPRESA"), (221, "3001000"), (228, "09" + "0000004321"));

        // A lote header with no trailer is enough for its first detail to be read. The two lines
        // are joined by \r\n with no final break.
        var detalhe = ArquivoCNAB240.Criar(L($"{b}00011", (9, " 01")) + "\r\n" + p).Lotes[0].Registros[0];

        var segP = Assert.IsType<DetalheSegmentoP>(detalhe);
        Assert.Equal((1, "NOSSO123", "DOC-9", "USO EMPRESA"), (segP.Servico.NumeroDoRegistro, segP.NossoNumero.Trim(), segP.NumDoDocumento.Trim(), segP.UsoEmpresaCedente.Trim()));
        Assert.Equal((new DateTime(2024, 3, 15), 250.75m, new DateTime(2024, 2, 1)), (segP.Vencimento, segP.ValorDoTitulo, segP.DataEmissaoDoTitulo));
        Assert.Equal((CodigoParaProtesto.NaoProtestar, CodigoDaMoeda.Real, 4321L), (segP.CodigoParaProtesto, segP.CodigoDaMoeda, segP.NumeroDoContrato));
        // Agency/account check digit (column 37) differs from the account's (36) and is written back.
        Assert.Equal("012345000000056789X7", segP.GetLine().Substring(17, 20));
    }

    [Fact]
    public void SegmentosGHYLeemONumeroDoRegistroSemMudarLoteNemBanco()
    {
        // Whatever segment G holds from column 18 on, the lote and bank asserted below come only
        // from the control field's 341 and 0001.
        var g = L("34100013", (9, "00001G 02"), (18, "0019"), (62, "2"), (116, V(99.9m)), (146, "09"), (180, "02"), (205, "0"), (229, "3"), (240, "1"));
        var h = L("34100013", (9, "00002H 02"), (18, "2"), (74, "0"), (98, "0"), (122, "0"), (161, "INSTRUCAO"));
        // Segment Y has nothing past its service part and still yields record number 3.
        var y = L("34100013", (9, "00003Y 01"));

        var lote = ArquivoCNAB240.Criar(string.Join("\r\n", L("34100011", (9, " 01")), g, h, y)).Lotes[0];

        Assert.Equal(new[] { 1, 2, 3 }, lote.Registros.Select(r => r.Servico.NumeroDoRegistro));
        // The cast to RegistroBase reaches Controle, which Registros' items expose only through
        // that type here.
        Assert.All(lote.Registros, r => Assert.Equal((1, Banco.Itau), (((RegistroBase)r).Controle.Lote, ((RegistroBase)r).Controle.Banco)));
        var segG = Assert.IsType<DetalheSegmentoG>(lote.Registros[0]);
        Assert.Equal((99.9m, CodigoDoJurosDeMora.ValorPorDia), (segG.ValorDoTitulo, segG.CodigoJurosDeMora));
        Assert.Equal("INSTRUCAO", Assert.IsType<DetalheSegmentoH>(lote.Registros[1]).InstrucaoPrimeiraLinha);
    }
}

/// <summary>
/// Shares the PrimitivesServiceProvider xUnit collection, so these tests do not run in parallel
/// with others in it. Each test changes the registration through AddDraroLixPrimitivesServices, and
/// Criar later depends on that registration without being handed a provider.
/// </summary>
[Collection("PrimitivesServiceProvider")]
public class Cnab240ExtratoRetornoTests
{
    /// <summary>
    /// The raw history code must be a digit string parsed as short, and the bank's enum name
    /// prefixes the description: "0002" and "HISTORICO 1" for Sicoob give code 2 and "Sicoob:
    /// HISTORICO 1". additionalInfo is ignored.
    /// </summary>
    private sealed class Conversor : IStatementHistoryCodeConverter
    {
        public (CodigoHistoricoExtrato codeType, string description) To(object from, Banco banco, string description, string additionalInfo)
            => ((CodigoHistoricoExtrato)short.Parse((string)from), $"{banco}: {description}");
    }

    /// <summary>
    /// Builds the same statement for either bank and line break, with n as the lote and i as the
    /// entry.
    /// </summary>
    private static string Extrato(Banco banco, string quebra)
    {
        var b = Cnab240RetornoTests.B(banco);
        var linhas = new List<string> { Cnab240RetornoTests.L(b + "00000", (143, "231012024101530")) };
        for (var n = 1; n <= 2; n++)
        {
            // Lote header n: operation E and service 04 from column 9. From 143 come the opening
            // balance date 0n/02/2024, the amount 1000n in 18 digits, situation F, position C,
            // currency BRL and sequence n.
            linhas.Add(Cnab240RetornoTests.L($"{b}{n:0000}1", (9, "E0440040"), (73, "EMPRESA TESTE"), (143, $"0{n}022024" + Cnab240RetornoTests.V(1000 * n, 18) + "FCBRL" + $"{n:00000}")));
            // Entry i: nature DPV at 109 and CPMF flag S at 134. From 135 come two dates (both
            // 0n/02/2024) and the amount 10i+n, then type C or D at 169, history code i+1 and its
            // text at 173, and the document at 202.
            for (var i = 1; i <= 2; i++)
                linhas.Add(Cnab240RetornoTests.L($"{b}{n:0000}3", (9, $"{i:00000}E"), (109, "DPV"), (134, "S"), (135, $"0{n}0220240{n}022024" + Cnab240RetornoTests.V(10 * i + n, 18)),
                    (169, i == 1 ? "C201" : "D101"), (173, $"000{i + 1}HISTORICO {i}"), (202, $"DOC{n}{i}")));
            // Lote trailer: closing balance date and amount 1000n+9, then F and C, then 4 records
            // (header, two entries, trailer), then the debit total 10+n and the credit total 20+n.
            linhas.Add(Cnab240RetornoTests.L($"{b}{n:0000}5", (143, $"0{n}022024" + Cnab240RetornoTests.V(1000 * n + 9, 18) + "FC000004"
                + Cnab240RetornoTests.V(10 + n, 18) + Cnab240RetornoTests.V(20 + n, 18))));
        }
        // 10 records = file header + 2 × 4 + file trailer.
        linhas.Add(Cnab240RetornoTests.L(b + "99999", (18, "000002000010")));
        return Cnab240RetornoTests.Arquivo(quebra, linhas);
    }

    [Theory]
    [InlineData(Banco.Sicoob, "\r\n")]
    [InlineData(Banco.Sicoob, "\n")]
    [InlineData(Banco.Itau, "\r\n")]
    [InlineData(Banco.Itau, "\n")]
    public void ExtratoTemUmLotePorHeaderComLancamentosPeloConversorDoChamador(Banco banco, string quebra)
    {
        // The collection is never built into a provider. The registration alone is what Criar
        // relies on when it converts each entry's history code.
        new ServiceCollection().AddSingleton<IStatementHistoryCodeConverter, Conversor>().AddDraroLixPrimitivesServices();

        var arquivo = ArquivoCNAB240.Criar(Extrato(banco, quebra));

        Assert.Equal(2, arquivo.Lotes.Count);
        for (var n = 1; n <= 2; n++)
        {
            var lote = Assert.IsType<LoteDeExtratoDeContaCorrente>(arquivo.Lotes[n - 1]);
            var saldo = lote.Header.SaldoInicialDoLote;
            Assert.Equal((n, "EMPRESA TESTE", TipoDeServico.ConciliacaoBancaria), (lote.Header.Controle.Lote, lote.Header.Empresa.Nome.Trim(), lote.Header.Servico.Servico));
            Assert.Equal((new DateTime(2024, 2, n), 1000m * n, 'F', 'C', "BRL", n), (saldo.DataSaldoInicial, saldo.ValorSaldoInicial, saldo.SituacaoSaldoInicial, saldo.PosicaoSaldoInicial, saldo.TipoMoeda, saldo.NumeroSequenciaExtrato));
            var trailer = lote.Trailer;
            Assert.Equal((n, new DateTime(2024, 2, n), 1000m * n + 9, 4), (trailer.Controle.Lote, trailer.SaldoFinalTrailer.Data, trailer.SaldoFinalTrailer.Valor, trailer.Totais.QuantidadeDeRegistros));
            Assert.Equal((10m + n, 20m + n), (trailer.Totais.ValorDebito, trailer.Totais.ValorCredito));
            Assert.Equal(2, lote.Registros.Count);
            for (var i = 1; i <= 2; i++)
            {
                var e = Assert.IsType<DetalheSegmentoE>(lote.Registros[i - 1]);
                var lancamento = e.Lancamento;
                Assert.Equal((i, 'E', "DPV", IsencaoCPMF.Isento, new DateTime(2024, 2, n)), (e.Servico.NumeroDoRegistro, e.Servico.Segmento, e.Natureza, e.IdentificacaoIsencaoCPMF.Value, e.DataContabil));
                Assert.Equal((new DateTime(2024, 2, n), 10m * i + n, i == 1 ? 'C' : 'D', $"DOC{n}{i}"), (lancamento.Data, lancamento.ValorLancamento, lancamento.TipoLancamento, lancamento.NumeroDocumento));
                // Both history fields come from Conversor, so the code is i+1 and the description
                // carries the bank prefix.
                Assert.Equal(((CodigoHistoricoExtrato)(i + 1), $"{banco}: HISTORICO {i}"), (lancamento.CodigoHistoricoBanco, lancamento.DescricaoHistoricoLancamentoBanco));
            }
        }
    }

    [Fact]
    public void ExtratoSemConversorRegistradoFalha()
    {
        // With no converter registered, reading the E segments throws DraroLixPrimitiveException.
        new ServiceCollection().AddDraroLixPrimitivesServices();

        Assert.Throws<DraroLixPrimitiveException>(() => ArquivoCNAB240.Criar(Extrato(Banco.Sicoob, "\n")));
    }
}
