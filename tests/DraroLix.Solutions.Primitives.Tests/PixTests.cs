/*
 * Tests for PIX handling: parsing and checking BR Code strings, building cob and cobv request
 * bodies, reading charge responses and decoding a dynamic code's JWS from a PSP. The first test
 * class builds codes from tag-length-value pieces and compares parsed fields and CRCs against
 * fixed strings. PspStandIn is an xUnit class fixture. It creates a self-signed TLS certificate,
 * trusts it in the current user's root store, and serves canned responses over HTTPS on a loopback
 * port. PixJwtDecoderTests points the decoder at that server's paths, and the fixture removes the
 * trust again on dispose.
 */
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using DraroLix.Solutions.Primitives.Enumerations.PIX;
using DraroLix.Solutions.Primitives.Exceptions;
using DraroLix.Solutions.Primitives.Json.Converters;
using DraroLix.Solutions.Primitives.PIX.Models;
using DraroLix.Solutions.Primitives.PIX.Models.Cobranca;
using DraroLix.Solutions.Primitives.PIX.Request.Cobranca;
using DraroLix.Solutions.Primitives.PIX.Response;
using DraroLix.Solutions.Primitives.PIX.Tools;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DraroLix.Solutions.Primitives.Tests;

public class PixTests
{
    /// <summary>
    /// Builds one EMV field as id, two-digit length and value; T("53", "986") gives "5303986". A
    /// value over 99 characters would get a three-digit length and break the layout, so callers
    /// keep values short.
    /// </summary>
    private static string T(string id, string value) => id + value.Length.ToString("00") + value;

    private static string SemCRC(string conta, string nome = "Loja 264") =>
        T("00", "01") + T("26", T("00", "br.gov.bcb.pix") + conta) + T("52", "0000") + T("53", "986") + T("58", "BR") +
        T("59", nome) + T("60", "CURITIBA") + T("62", T("05", "***"));

    // CRC conferido à parte (CRC-16/CCITT-FALSE); o primeiro é o exemplo do manual do BR Code.
    private const string Estatico = "00020126580014br.gov.bcb.pix0136123e4567-e12b-12d1-a456-4266554400005204000053039865802BR5913Fulano de Tal6008BRASILIA62070503***63041D3D";

    [Fact]
    public void ParsesStaticCodeFieldsAndKey()
    {
        // The parse result keeps field 63 as an ordinary field, which is why the CRC can be read
        // back like the merchant name.
        var pix = PIXParser.Parse(Estatico);

        Assert.True(pix.ValidarCRC());
        Assert.Equal("Fulano de Tal", pix.GetFieldValue(PIXFieldId.MerchantName));
        Assert.Equal("986", pix.GetFieldValue(PIXFieldId.TransactionCurrency));
        Assert.Equal("1D3D", pix.GetFieldValue(PIXFieldId.CRC));
        // The key is subfield 01 inside template 26. That template's length of 58 covers the GUI
        // subfield (18 characters) and the key subfield (2 + 2 + 36 = 40 characters).
        Assert.Equal("123e4567-e12b-12d1-a456-426655440000", pix.GetSubFieldValue(PIXFieldId.MerchantAccountInformation, PIXFieldId.MerchantAccount.Key));
        Assert.Equal("***", pix.GetSubFieldValue(PIXFieldId.AdditionalDataFieldTemplate, PIXFieldId.AdditionalData.ReferenceLabel));
    }

    /// <summary>
    /// Only templates 26 and 62 are split into subfields. Asking for a subfield of a plain field
    /// such as 59 returns null instead of throwing. A template that lacks the requested id, like 25
    /// in a static code, also returns null.
    /// </summary>
    [Theory]
    [InlineData("26", "00", "br.gov.bcb.pix")]
    [InlineData("62", "05", "***")]
    [InlineData("59", "Fu", null)] // só 26 e 62 têm subcampos
    [InlineData("26", "25", null)]
    public void SubFieldsComeOnlyFromTemplates26And62(string campo, string subcampo, string esperado) =>
        Assert.Equal(esperado, PIXPayload.Parse(Estatico).GetSubFieldValue(campo, subcampo));

    [Fact]
    public void DynamicCodeGivesHttpsLocationUrl()
    {
        // Subfield 25 carries the dynamic location without a scheme.
        PIXPayload dinamico = PIXPayload.MontarPayloadComCRC(SemCRC(T("25", "pix.example.com/qr/v2/9d36b84f")));

        Assert.Equal("https://pix.example.com/qr/v2/9d36b84f", dinamico.GetPixUrl());
        Assert.Throws<ArgumentException>(() => PIXPayload.Parse(Estatico).GetPixUrl());
    }

    /// <summary>
    /// The second case differs only in lowercase hex, so CRC comparison ignores case. The third
    /// changes one letter of the merchant name but keeps the CRC, so it must fail.
    /// </summary>
    [Theory]
    [InlineData(Estatico, true)]
    [InlineData("00020126580014br.gov.bcb.pix0136123e4567-e12b-12d1-a456-4266554400005204000053039865802BR5913Fulano de Tal6008BRASILIA62070503***63041d3d", true)]
    [InlineData("00020126580014br.gov.bcb.pix0136123e4567-e12b-12d1-a456-4266554400005204000053039865802BR5913Fulano de Tol6008BRASILIA62070503***63041D3D", false)]
    public void CrcIsCheckedOnParse(string codigo, bool valido) => Assert.Equal(valido, PIXPayload.Parse(codigo).ValidarCRC());

    /// <summary>
    /// The appended text is "6304" followed by the CRC. Under the BR Code rule, those four
    /// characters are part of the data the CRC covers. The second case checks that the CRC is
    /// written as four hex digits with leading zeros.
    /// </summary>
    [Theory]
    [InlineData("00020126580014br.gov.bcb.pix0136123e4567-e12b-12d1-a456-4266554400005204000053039865802BR5913Fulano de Tal6008BRASILIA62070503***", "1D3D")]
    [InlineData("00020126290014br.gov.bcb.pix0107a@b.com5204000053039865802BR5908Loja 2646008CURITIBA62070503***", "0059")] // CRC com zeros à esquerda
    public void FinishingACodeAppendsTag63AndCrc(string semCRC, string crc)
    {
        var codigo = PIXPayload.MontarPayloadComCRC(semCRC);

        Assert.Equal(semCRC + "6304" + crc, codigo);
        Assert.True(PIXPayload.ValidarCRC(codigo));
    }

    /// <summary>
    /// Fills every optional part so the body tests can see which fields each charge kind keeps or
    /// drops. The debtor document is given with punctuation, and the expected JSON carries digits
    /// only.
    /// </summary>
    private static PIXCobrancaCreateRequest Cobranca(Valor valor, Calendario calendario = null) => new()
    {
        Calendario = calendario ?? new Calendario { Expiracao = 3600 },
        Chave = "chave@example.com",
        Devedor = new Devedor { Inscricao = "123.456.789-09", Nome = "Fulano", Cidade = "Curitiba", UF = "PR", CEP = "80000000", Logradouro = "Rua A" },
        InformacoesAdicionais = [new InformacoesAdicionais { Nome = "Pedido", Valor = "42" }],
        SolicitacaoPagador = "Pedido 42",
        Valor = valor,
    };

    /// <summary>
    /// Adds a fine, interest and a fixed-date discount, which are the charges that belong to a
    /// cobv. descontoPerc lets IsCobVRules set the discount to zero.
    /// </summary>
    private static Valor ComEncargos(decimal descontoPerc = 5m) => new(123.45m)
    {
        Multa = new Multa { Modalidade = ModalidadeMulta.Percentual, ValorPercentual = 2m },
        Juros = new Juros { Modalidade = ModalidadeJuros.PercentualMesDiaCorrido, ValorPercentual = 1.5m },
        Desconto = new Desconto { DescontoDataFixa = [new DescontoDataFixa { Data = new DateTime(2025, 1, 20), ValorPercentual = descontoPerc }] },
    };

    /// <summary>
    /// Both sides are reparsed and reprinted, so whitespace does not matter but property order
    /// does. JToken keeps the order of the source text, so each expected literal lists keys in the
    /// order the serializer writes them.
    /// </summary>
    private static void AssertJson(string esperado, string atual) => Assert.Equal(JToken.Parse(esperado).ToString(), JToken.Parse(atual).ToString());

    [Fact]
    public void CobBodyUsesPixApiNames()
    {
        var cob = Cobranca(new Valor(123.45m));

        // With no type, no due-date validity and no discount, the request stays a plain cob.
        Assert.False(cob.IsCobV());
        // For a cob the debtor keeps only document and name, the address fields are dropped, and
        // the amount is written as the string "123.45".
        AssertJson("""
            {"calendario":{"expiracao":3600},"chave":"chave@example.com","devedor":{"cpf":"12345678909","nome":"Fulano"},
             "infoAdicionais":[{"nome":"Pedido","valor":"42"}],"solicitacaoPagador":"Pedido 42","valor":{"original":"123.45"}}
            """, cob.GetAsJson());
    }

    [Fact]
    public void CobVBodyUsesPixApiNames()
    {
        var cultura = CultureInfo.CurrentCulture;
        // pt-BR uses a comma as the decimal separator. This proves amounts like "2.00" and
        // date-only values are written without regard to the current culture. The finally block
        // restores the thread's culture even when an assertion fails.
        CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        try
        {
            var cobv = Cobranca(ComEncargos(), new Calendario { DataDeVencimento = new DateTime(2025, 1, 31), ValidadeAposVencimento = 30 });

            Assert.True(cobv.IsCobV());
            // For a cobv the address fields survive, the calendar uses due date and validity
            // instead of expiry, and modalities are written as numeric strings. Percentages are
            // always written with two decimals.
            AssertJson("""
                {"calendario":{"dataDeVencimento":"2025-01-31","validadeAposVencimento":30},
                 "devedor":{"logradouro":"Rua A","cidade":"Curitiba","uf":"PR","cep":"80000000","cpf":"12345678909","nome":"Fulano"},
                 "valor":{"original":"123.45","multa":{"modalidade":"2","valorPerc":"2.00"},"juros":{"modalidade":"3","valorPerc":"1.50"},
                          "desconto":{"modalidade":"1","descontoDataFixa":[{"data":"2025-01-20","valorPerc":"5.00"}]}},
                 "chave":"chave@example.com","solicitacaoPagador":"Pedido 42","infoAdicionais":[{"nome":"Pedido","valor":"42"}]}
                """, cobv.GetAsJson());
        }
        finally
        {
            CultureInfo.CurrentCulture = cultura;
        }
    }

    /// <summary>
    /// An explicit TipoCobranca decides on its own: Cob stays cob even with a discount and a
    /// validity, and CobV needs nothing else. With no type, either a validity after due date or a
    /// non-zero discount makes it a cobv, while a 0% discount does not.
    /// </summary>
    [Theory]
    [InlineData(null, 0, null, false)]
    [InlineData(TipoCobranca.Cob, 5, 30, false)] // Cob explícito sempre vence
    [InlineData(null, 0, 30, true)]
    [InlineData(null, 5, null, true)]
    [InlineData(TipoCobranca.CobV, 0, null, true)]
    public void IsCobVRules(TipoCobranca? tipo, int descontoPerc, int? validade, bool cobv)
    {
        // Only the discount is taken from ComEncargos, so the discount percentage is the single
        // charge that varies between cases.
        var valor = new Valor(10m) { Desconto = ComEncargos(descontoPerc).Desconto };
        // No due date is set in any case, so the inference does not depend on DataDeVencimento.
        var request = Cobranca(valor, new Calendario { ValidadeAposVencimento = validade });
        request.TipoCobranca = tipo;

        Assert.Equal(cobv, request.IsCobV());
    }

    [Fact]
    public void ReadsCobResponseWithAmountsAsStrings()
    {
        const string json = """
            {"calendario":{"criacao":"2020-09-09T20:15:00.358Z","expiracao":3600},"txid":"7978c0c97ea847e78e8849634473c1f1","revisao":1,
             "loc":{"id":789,"location":"pix.example.com/qr/9d36b84f","tipoCob":"cob","criacao":"2020-09-09T20:15:00.358Z"},
             "location":"pix.example.com/qr/9d36b84f","status":"REMOVIDA_PELO_USUARIO_RECEBEDOR","devedor":{"cnpj":"12345678000195","nome":"Empresa"},
             "valor":{"original":"567.89","abatimento":{"modalidade":1,"valorPerc":"40.00"},"desconto":"2.50","juros":"0.75","multa":"3.10"},"chave":"a@example.com","pixCopiaECola":"0002010102"}
            """;

        // The converter reads amounts sent as JSON strings into decimals. abatimento arrives as an
        // object with valorPerc, while desconto, juros and multa arrive as bare strings; all five
        // end up as decimals.
        var cob = JsonConvert.DeserializeObject<PIXCobrancaResponse>(json, new JsonSerializerSettings { Converters = [new PIXCobDecimalConverter()] });

        Assert.Equal(StatusCobranca.RemovidoPeloUsuarioRecebedor, cob.Status);
        Assert.Equal(TipoCobranca.Cob, cob.Loc.TipoCobranca);
        // A cnpj in the response lands in the same Inscricao property that a cpf would use.
        Assert.Equal("12345678000195", cob.Devedor.Inscricao);
        Assert.Equal((567.89m, 40.00m, 2.50m, 0.75m, 3.10m), (cob.ValorOriginal, cob.ValorAbatimento, cob.ValorDesconto, cob.ValorJuros, cob.ValorMulta));
    }

    /// <summary>
    /// 1.5 is exact in both double and float, so each is expected to be written as the quoted
    /// two-decimal string "1.50".
    /// </summary>
    [Theory]
    [InlineData(1.5d)]
    [InlineData(1.5f)]
    public void DoubleAndFloatAmountsWriteAsText(object valor) =>
        Assert.Equal("\"1.50\"", JsonConvert.SerializeObject(valor, new PIXCobDecimalConverter()));

    [Theory]
    [InlineData("ATIVA", StatusCobranca.Ativa)]
    [InlineData(" concluida ", StatusCobranca.Concluida)]
    [InlineData("REMOVIDA_PELO_PSP", StatusCobranca.RemovidoPeloPSP)]
    [InlineData("PAGO", null)] // desconhecido lança
    public void StatusMapping(string status, StatusCobranca? esperado)
    {
        // Status parsing needs no extra converter here, so the mapping lives on the type. The $$
        // raw string makes single braces literal, and {{status}} interpolates the value.
        PIXCobrancaResponse Ler() => JsonConvert.DeserializeObject<PIXCobrancaResponse>($$"""{"status":"{{status}}"}""");

        // Surrounding spaces and lower case are accepted. A value outside the known set raises
        // JsonSerializationException instead of defaulting.
        if (esperado is null)
            Assert.Throws<JsonSerializationException>(Ler);
        else
            Assert.Equal(esperado, Ler().Status);
    }
}

/// <summary>
/// PSP de mentira em https://localhost, com certificado autoassinado confiado só durante os testes.
/// </summary>
public sealed class PspStandIn : IAsyncLifetime
{
    /// <summary>
    /// Base64url without padding, the form used for each segment of a compact JWS.
    /// </summary>
    private static string B64Url(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    /// <summary>
    /// A cobv payload whose revisao is a number. The decoder test expects it back as the string
    /// "3".
    /// </summary>
    public const string Payload = """
        {"calendario":{"criacao":"2020-09-15T19:39:54.013Z","apresentacao":"2020-09-15T19:40:00Z","dataDeVencimento":"2020-12-31","validadeAposVencimento":30},
         "devedor":{"cpf":"12345678909","nome":"Francisco"},"recebedor":{"cnpj":"56989000019533","nome":"Loja","cidade":"Belo Horizonte","uf":"MG"},
         "valor":{"original":"123.45","abatimento":{"modalidade":1,"valorPerc":"40.00"},"desconto":"0.00","juros":"0.00","multa":"1.50","final":"124.95"},
         "chave":"chave@example.com","txid":"fc9a4366ff3d4964b5dbc6c91a8722d3","revisao":3,"status":"ATIVA","solicitacaoPagador":"Pedido ???>>>",
         "infoAdicionais":[{"nome":"Pedido","valor":"42"}]}
        """;

    /// <summary>
    /// Maps the last path segment to a status and body. "jws" returns header.payload.signature;
    /// "concluida" returns 410 with an empty body. The three 400 bodies differ in whether there is
    /// a violation and whether it carries a valor.
    /// </summary>
    private static readonly Dictionary<string, (int Status, string Body)> Respostas = new()
    {
        ["jws"] = (200, B64Url("""{"alg":"PS256","typ":"JWT","kid":"k1"}""") + "." + B64Url(Payload) + ".c2lnbmF0dXJl"),
        ["concluida"] = (410, ""),
        ["removida"] = (400, """{"violacoes":[{"razao":"Cobrança removida.","propriedade":"status","valor":"REMOVIDA_PELO_PSP"}]}"""),
        ["indisponivel"] = (400, """{"violacoes":[{"razao":"Cobrança Pix indisponível para pagamento.","propriedade":"txid"}]}"""),
        ["semviolacao"] = (400, """{"title":"Requisição inválida"}"""),
    };

    /// <summary>
    /// Holds the certificate loaded from its raw bytes, so it has no private key. This is the entry
    /// added to and later removed from the root store.
    /// </summary>
    private X509Certificate2 _raiz;
    private WebApplication _app;

    /// <summary>
    /// Returns host, port and path without a scheme, the form a dynamic code's location takes. The
    /// port is read from the running app because Kestrel is bound to port 0, so this only works
    /// after InitializeAsync.
    /// </summary>
    public string Url(string caminho) => $"localhost:{new Uri(_app.Urls.First()).Port}/{caminho}";

    public async Task InitializeAsync()
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=PSP de teste", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        // Nome só no SAN: um CN=localhost confunde a cadeia com o ssl-cert-snakeoil de /etc/ssl/certs.
        var san = new SubjectAlternativeNameBuilder();
        san.AddDnsName("localhost");
        request.CertificateExtensions.Add(san.Build());
        var certificado = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));

        _raiz = X509CertificateLoader.LoadCertificate(certificado.RawData);
        using (var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
        {
            store.Open(OpenFlags.ReadWrite);
            // Trusting the certificate in the current user's root store lets ordinary HTTPS
            // clients accept the loopback server. DisposeAsync removes it again.
            store.Add(_raiz);
        }

        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        // Port 0 lets the OS pick a free port, and Listen on loopback keeps the server local.
        // UseHttps receives the certificate that still holds its private key.
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 0, l => l.UseHttps(certificado)));
        _app = builder.Build();
        // Every response is sent as application/jose with the mapped status. A path missing from
        // Respostas throws inside the handler.
        _app.MapGet("/{nome}", (string nome) => Results.Text(Respostas[nome].Body, "application/jose", null, Respostas[nome].Status));
        await _app.StartAsync();
    }

    public async Task DisposeAsync()
    {
        // The server is stopped before the certificate is untrusted, so no request can still be in
        // flight against a root that is gone.
        await _app.DisposeAsync();
        using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        store.Remove(_raiz);
    }
}

/// <summary>
/// IClassFixture gives every test here the same running server and the same trusted certificate.
/// </summary>
public class PixJwtDecoderTests(PspStandIn psp) : IClassFixture<PspStandIn>
{
    [Fact]
    public async Task DecodesDynamicCodePayload()
    {
        var cob = await PIXJwtDecoder.GetJwtPayloadAsync(psp.Url("jws"));

        Assert.Equal(("fc9a4366ff3d4964b5dbc6c91a8722d3", "ATIVA", "3", "Pedido ???>>>"), (cob.TxId, cob.Status, cob.Revisao, cob.SolicitacaoPagador));
        // A discount of "0.00" does not produce a discount value. A multa of "1.50" becomes
        // Multa.Valor.
        Assert.Equal((123.45m, 40.00m, 1.50m, (decimal?)null), (cob.Valor.Original, cob.Valor.Abatimento, cob.Valor.Multa.Valor, cob.Valor.Desconto?.Valor));
        Assert.Equal((new DateTime(2020, 12, 31), 30), (cob.Calendario.DataDeVencimento, cob.Calendario.ValidadeAposVencimento));
        Assert.Equal(("12345678909", "Loja", "42"), (cob.Devedor.Inscricao, cob.Recebedor.Nome, cob.InformacoesAdicionais[0].Valor));
    }

    /// <summary>
    /// A 410 maps to CONCLUIDA. A violation that carries a valor reports that value as the status,
    /// and a violation on txid with no valor reports INEXISTENTE.
    /// </summary>
    [Theory]
    [InlineData("concluida", "CONCLUIDA")]
    [InlineData("removida", "REMOVIDA_PELO_PSP")]
    [InlineData("indisponivel", "INEXISTENTE")]
    public async Task GoneAndViolationsMapToStatus(string caminho, string status) =>
        Assert.Equal(status, (await PIXJwtDecoder.GetJwtPayloadAsync(psp.Url(caminho))).Status);

    [Fact]
    public async Task BadRequestWithoutViolationThrows()
    {
        var erro = await Assert.ThrowsAsync<DraroLixPrimitiveException>(() => PIXJwtDecoder.GetJwtPayloadAsync(psp.Url("semviolacao")));

        // A 400 with no violations is not mapped to a status. The exception carries the HTTP
        // status instead.
        Assert.Equal(HttpStatusCode.BadRequest, erro.StatusCode);
        // A location that already has a scheme is rejected with ArgumentException.
        await Assert.ThrowsAsync<ArgumentException>(() => PIXJwtDecoder.GetJwtPayloadAsync("http://" + psp.Url("jws")));
    }
}
