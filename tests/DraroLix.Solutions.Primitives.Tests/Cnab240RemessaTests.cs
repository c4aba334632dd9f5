/*
 * Builds CNAB 240 remittance files with collection and payment lots, processes them and checks the
 * fixed-width text line by line. Builder helpers make a file header with NSA 42, a collection lot
 * of P and Q segments per title, and a payment lot of A, B, C and J segments; Linhas then calls
 * Process before GetContent and splits the text into lines. AssertEstrutura checks width, bank
 * code, lot numbering, detail sequence numbers and trailer counts, while each test reads fields
 * back through a record constructor that takes a Controle and the line, or by column position.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.Registro;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using DraroLix.Solutions.Primitives.Exceptions;
using Unimake.Validators.Exceptions;
using Xunit;
using Moeda = DraroLix.Solutions.Primitives.Enumerations.CodigoDaMoeda;

namespace DraroLix.Solutions.Primitives.Tests;

public class Cnab240RemessaTests
{
    /// <summary>
    /// Company, agency, account and NSA 42 are the same for every file built here; only the bank
    /// comes from the test.
    /// </summary>
    static ArquivoCNAB240 Arquivo(Banco banco)
    {
        var arquivo = new ArquivoCNAB240(CodigoRemessaRetorno.Remessa) { Banco = banco };
        arquivo.Header.Empresa = new Empresa85 { Inscricao = new Inscricao15 { Tipo = TipoDeInscricao.CNPJ, Numero = "12345678000199" }, Nome = "EMPRESA LTDA" };
        arquivo.Header.Empresa.ContaCorrente.Agencia.Codigo = 1234;
        arquivo.Header.Empresa.ContaCorrente.Conta.Numero = 56789;
        arquivo.Header.Arquivo.SequenciaNSA = 42;
        return arquivo;
    }

    /// <summary>
    /// Adds a P then a Q segment per title, so n titles give 2n details; title i is due on March i
    /// and worth 100.25 × i.
    /// </summary>
    static LoteDeTitulosEmCobranca LoteDeCobranca(int titulos)
    {
        var lote = new LoteDeTitulosEmCobranca { Header = new HeaderDeLoteDeTitulosEmCobranca() };
        lote.Header.Empresa.Nome = "EMPRESA LTDA";
        for (var i = 1; i <= titulos; i++)
        {
            lote.Registros.Add(new DetalheSegmentoP(CodigoDeMovimento.EntradaDeTitulos, EspecieTitulo.DuplicataMercantil)
            {
                NossoNumero = $"NN{i}", NumDoDocumento = $"DOC{i}", Vencimento = new DateTime(2025, 3, i), ValorDoTitulo = 100.25m * i, DataEmissaoDoTitulo = new DateTime(2025, 2, 1),
            });
            lote.Registros.Add(new DetalheSegmentoQ(CodigoDeMovimento.EntradaDeTitulos)
            {
                DadosDoSacado = new DadosDoPagador { Inscricao = new Inscricao16 { Tipo = TipoDeInscricao.CPF, Numero = 12345678909 }, Nome = $"PAGADOR {i}", CEP = 1310, SufixoDoCEP = 100, Cidade = "SAO PAULO", UF = "SP" },
            });
        }
        return lote;
    }

    static ArquivoCNAB240 Cobranca(Banco banco)
    {
        var arquivo = Arquivo(banco);
        var lote = LoteDeCobranca(2);
        lote.Registros.Insert(2, new DetalheSegmentoQ2(CodigoDeMovimento.EntradaDeTitulos) { BancoDoSacado = new BancoDoSacado { NumeroDoBanco = 1, NomeDoBanco = "BANCO DO SACADO" } });
        arquivo.Lotes.Add(lote);
        return arquivo;
    }

    static ArquivoCNAB240 Pagamento(Banco banco)
    {
        var arquivo = Arquivo(banco);
        var lote = new LoteDePagamentoDeTitulos { Header = new HeaderDeLoteDePagamento() };
        lote.Header.Empresa.Nome = "EMPRESA LTDA";
        lote.Header.EnderecoEmpresa.Logradouro = "RUA DAS FLORES";
        lote.Header.EnderecoEmpresa.Cidade = "CAMPINAS";
        lote.Registros.Add(new DetalheSegmentoA(TipoDeMovimento.Inclusao, CodigoDaInstrucaoParaMovimento.InclusaoDeRegistroDetalheLiberado, CodigoDaCamaraCentralizadora.TED_STR_CIP, new DateTime(2025, 4, 10))
        {
            Banco = Banco.BancoDoBrasil, NomeFavorecido = "FORNECEDOR SA", SeuNumero = "PAG1", TipoMoeda = "BRL", QuantidadeMoeda = 12.34567m, ValorPagamento = 1500.75m,
        });
        lote.Registros.Add(new DetalheSegmentoB { Favorecido = new Favorecido { Inscricao = new Inscricao15 { Tipo = TipoDeInscricao.CNPJ, Numero = "98765432000111" }, Logradouro = "AV BRASIL" } });
        lote.Registros.Add(new DetalheSegmentoC { ValorINSS = 10.5m });
        lote.Registros.Add(new DetalheSegmentoJ
        {
            CodigoDeMoeda = Moeda.Real, NossoNumero = "PAG2",
            Beneficiario = new Beneficiario { CodigoBarras = "34191090000012345", NomeDoBeneficiario = "CEDENTE LTDA", DataVencimento = new DateTime(2025, 4, 15), ValorDoTitulo = 250.1m, ValorDoPagamento = 250.1m, DataPagamento = new DateTime(2025, 4, 15) },
        });
        arquivo.Lotes.Add(lote);
        return arquivo;
    }

    static string[] Linhas(ArquivoCNAB240 arquivo)
    {
        // Process runs before GetContent; the length errors tested below are raised by Process.
        arquivo.Process();
        // Trimming '\r' after splitting on '\n' works whether lines end in CRLF or LF.
        return arquivo.GetContent().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
    }

    /// <summary>
    /// The first 8 columns are bank (3), lot (4) and record type (1), the part the record readers
    /// take as their Controle.
    /// </summary>
    static Controle Controle(string linha) => new(linha.Substring(0, 8));

    /// <summary>
    /// Every line is 240 wide and starts with the bank. Each line is reduced to lot + record type
    /// (columns 4-8), plus the sequence number (9-13) of a detail or the counts (18-23/29) of a trailer.
    /// </summary>
    static void AssertEstrutura(string[] linhas, Banco banco, params int[] detalhesPorLote)
    {
        // The bank code is the enum's numeric value padded to three digits.
        Assert.All(linhas, l => Assert.Equal((240, ((int)banco).ToString("000")), (l.Length, l[..3])));
        var esperado = new List<string> { "00000" };
        for (var lote = 1; lote <= detalhesPorLote.Length; lote++)
        {
            esperado.Add($"{lote:0000}1");
            esperado.AddRange(Enumerable.Range(1, detalhesPorLote[lote - 1]).Select(n => $"{lote:0000}3{n:00000}"));
            // A lot trailer counts its details plus its own header and trailer: 5 details give
            // 000007.
            esperado.Add($"{lote:0000}5{detalhesPorLote[lote - 1] + 2:000000}");
        }
        // The file trailer holds the lot count and the total line count; one lot of 5 details
        // gives 99999000001000009, nine lines in all.
        esperado.Add($"99999{detalhesPorLote.Length:000000}{linhas.Length:000000}");
        // Header records (type 0 or 1) contribute only columns 4-8.
        Assert.Equal(esperado, linhas.Select(l => l[3..8] + l[7] switch { '3' => l[8..13], '5' => l[17..23], '9' => l[17..29], _ => "" }));
    }

    [Theory]
    [InlineData(Banco.Itau, "0000042")]
    [InlineData(Banco.Sicoob, "000042")]
    public void CobrancaRemessaIsWrittenForTheFileBank(Banco banco, string nsa)
    {
        var linhas = Linhas(Cobranca(banco));

        AssertEstrutura(linhas, banco, 5);
        var header = new HeaderDeArquivo(Controle(linhas[0]), linhas[0]);
        Assert.Equal(42, header.Arquivo.SequenciaNSA);
        // NSA 42 is written from column 158, in seven digits for Itau and six for Sicoob.
        Assert.Equal(nsa, linhas[0].Substring(157, nsa.Length));
        Assert.Equal("EMPRESA LTDA", new HeaderDeLoteDeTitulosEmCobranca(Controle(linhas[1]), linhas[1]).Empresa.Nome.Trim());
        // P at the FEBRABAN columns: nosso número 38-57, vencimento 78-85, valor 86-100, espécie 107-108.
        Assert.Equal("NN2", linhas[5].Substring(37, 20).Trim());
        // Due date 02032025 is day, month, year, and 200.50 (title 2 is 100.25 × 2) fills 15
        // columns with two implied decimals: 000000000020050.
        Assert.Equal("02032025000000000020050", linhas[5].Substring(77, 23));
        // 02 is the code written for DuplicataMercantil.
        Assert.Equal("02", linhas[5].Substring(106, 2));
        Assert.Equal("PAGADOR 2", new DetalheSegmentoQ(Controle(linhas[6]), linhas[6]).DadosDoSacado.Nome.Trim());
        Assert.Equal("BANCO DO SACADO", new DetalheSegmentoQ2(Controle(linhas[4]), linhas[4]).BancoDoSacado.NomeDoBanco.Trim());
    }

    [Fact]
    public void CobrancaRemessaReadsBackThroughCriar()
    {
        var remessa = Cobranca(Banco.Sicoob);
        remessa.Process();

        // Criar rebuilds a whole file object from the processed text, including bank, header,
        // segments and trailer.
        var arquivo = ArquivoCNAB240.Criar(remessa.GetContent());

        Assert.Equal(Banco.Sicoob, arquivo.Banco);
        Assert.Equal(42, arquivo.Header.Arquivo.SequenciaNSA);
        Assert.Equal("12345678000199", arquivo.Header.Empresa.Inscricao.Numero.Trim());
        // The last P is title 2's.
        var p = arquivo.Registros.OfType<DetalheSegmentoP>().Last();
        Assert.Equal(("NN2", "DOC2", new DateTime(2025, 3, 2), 200.50m, new DateTime(2025, 2, 1)),
            (p.NossoNumero.Trim(), p.NumDoDocumento.Trim(), p.Vencimento, p.ValorDoTitulo, p.DataEmissaoDoTitulo));
        var q = arquivo.Registros.OfType<DetalheSegmentoQ>().First();
        // CEP and suffix are numeric fields, so the CEP 1310 comes back without a leading zero.
        Assert.Equal((12345678909L, "PAGADOR 1", 1310, (short)100, "SP"), (q.DadosDoSacado.Inscricao.Numero, q.DadosDoSacado.Nome.Trim(), q.DadosDoSacado.CEP, q.DadosDoSacado.SufixoDoCEP, q.DadosDoSacado.UF));
        // Nine lines: file header, lot header, five details, lot trailer and file trailer.
        Assert.Equal(9, arquivo.Trailer.Totais.QuantidadeDeRegistros);
    }

    [Theory]
    [InlineData(Banco.Itau)]
    [InlineData(Banco.Sicoob)]
    public void PagamentoRemessaIsWrittenForTheFileBank(Banco banco)
    {
        var linhas = Linhas(Pagamento(banco));

        // One lot of four details: A, B, C and J.
        AssertEstrutura(linhas, banco, 4);
        var header = new HeaderDeLoteDePagamento(Controle(linhas[1]), linhas[1]);
        Assert.Equal(("RUA DAS FLORES", "CAMPINAS"), (header.EnderecoEmpresa.Logradouro.Trim(), header.EnderecoEmpresa.Cidade.Trim()));
        // A header built with the default constructor carries payment values, not statement ones.
        Assert.Equal((TipoDeServico.PagamentoFornecedor, FormaDeLancamento.CreditoEmContaCorrente), (header.Servico.Servico, header.Servico.FormaDePagamento));
        var a = new DetalheSegmentoA(Controle(linhas[2]), linhas[2]);
        Assert.Equal(("FORNECEDOR SA", "PAG1", 12.34567m, 1500.75m, new DateTime(2025, 4, 10)), (a.NomeFavorecido.Trim(), a.SeuNumero.Trim(), a.QuantidadeMoeda, a.ValorPagamento, a.DataPagamento));
        // B's and C's own readers are not yet in step with the written widths, so their fields are read at their columns.
        Assert.Equal("AV BRASIL", new Favorecido(linhas[3].Substring(17, 110)).Logradouro.Trim());
        // ValorINSS 10.5 sits in columns 113-127 with two implied decimals.
        Assert.Equal("000000000001050", linhas[4].Substring(112, 15));
        var j = new DetalheSegmentoJ(Controle(linhas[5]), linhas[5]);
        Assert.Equal(("PAG2", "CEDENTE LTDA", 250.10m), (j.NossoNumero.Trim(), j.Beneficiario.NomeDoBeneficiario.Trim(), j.Beneficiario.ValorDoTitulo));
    }

    [Fact]
    public void LotsAreNumberedInOrderAndCountedInTheTrailers()
    {
        // Lots of 1 and 2 titles give 2 and 4 details and must be numbered 0001 and 0002 in the
        // order added.
        var arquivo = Arquivo(Banco.Itau);
        arquivo.Lotes.Add(LoteDeCobranca(1));
        arquivo.Lotes.Add(LoteDeCobranca(2));

        AssertEstrutura(Linhas(arquivo), Banco.Itau, 2, 4);
    }

    [Theory]
    [InlineData(Banco.Itau, "NossoNumero")]
    [InlineData(Banco.Sicoob, "DigitoVerificador")]
    [InlineData(Banco.Itau, "AcessoAoBoleto")]
    [InlineData(Banco.Itau, "ReservadoBanco")]
    [InlineData(Banco.Sicoob, "QuantidadeMoeda")]
    [InlineData(Banco.Itau, "Logradouro")]
    public void FieldTooLongFailsProcessNamingIt(Banco banco, string campo)
    {
        // Payment fields sit in lot 0's A (index 0) and B (index 1); collection fields in its P
        // (index 0) and Q (index 1).
        var arquivo = campo is "QuantidadeMoeda" or "Logradouro" ? Pagamento(banco) : Cobranca(banco);
        var registros = arquivo.Lotes[0].Registros;
        switch (campo)
        {
            // 21 characters against the 20 columns of nosso número, 38-57.
            case "NossoNumero": ((DetalheSegmentoP)registros[0]).NossoNumero = new string('1', 21); break;
            case "DigitoVerificador": ((DetalheSegmentoP)registros[0]).DigitoVerificador = "12"; break;
            case "AcessoAoBoleto": ((DetalheSegmentoQ)registros[1]).AcessoAoBoleto = "12"; break;
            case "ReservadoBanco": arquivo.Header.ReservadoBanco = new string('X', 20); break;
            case "QuantidadeMoeda": ((DetalheSegmentoA)registros[0]).QuantidadeMoeda = 12345678901m; break;
            case "Logradouro": ((DetalheSegmentoB)registros[1]).Favorecido.Logradouro = new string('X', 31); break;
        }

        var erro = Assert.Throws<MaximumLengthExceededException>(arquivo.Process);
        // Only the start of FieldName is compared, so any text after the field name does not
        // affect the result.
        Assert.StartsWith(campo, erro.FieldName);
    }

    [Fact]
    public void SicoobHeaderTakesATwentyColumnBankReservedArea()
    {
        var arquivo = Cobranca(Banco.Sicoob);
        // Twenty characters, the same value that makes Process throw on Itau above, are accepted
        // for Sicoob and read back whole.
        arquivo.Header.ReservadoBanco = new string('X', 20);

        var linha = Linhas(arquivo)[0];

        Assert.Equal(new string('X', 20), new HeaderDeArquivo(Controle(linha), linha).ReservadoBanco);
    }

    [Fact]
    public void GetContentRejectsALineThatIsNot240Columns()
    {
        var arquivo = Cobranca(Banco.Itau);
        ((DetalheSegmentoP)arquivo.Lotes[0].Registros[0]).NossoNumero = new string('1', 21);

        // Without Process the 21-character nosso número reaches GetContent, which throws
        // ValidationException because that line is no longer 240 columns.
        Assert.Throws<ValidationException>(arquivo.GetContent);
    }
}
