/*
 * Tests for several support pieces. They cover the Certificate wrapper built from a PFX, how PIX
 * credentials turn into bank credentials, and JSON round trips of statement responses and CNAB
 * service fields. They also cover filling a missing balance side, turning HTTP error bodies into
 * messages, and mapping statement history codes through a converter registered with
 * AddDraroLixPrimitivesServices. The history-code extension takes no provider argument, so those
 * tests rely on registration state shared across calls. Their collection attribute keeps them
 * running one at a time.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Contract.Statement;
using DraroLix.Solutions.Primitives.Converters;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Extrato;
using DraroLix.Solutions.Primitives.Exceptions;
using DraroLix.Solutions.Primitives.Exceptions.Security;
using DraroLix.Solutions.Primitives.Extrato.Response;
using DraroLix.Solutions.Primitives.Security;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Unimake.Primitives.Collections.Page;
using Xunit;

namespace DraroLix.Solutions.Primitives.Tests;

public class ServicesTests
{
    /// <summary>
    /// Makes a self-signed certificate whose validity starts and ends the given number of days from
    /// now. It is exported as a PFX protected by the same password the tests pass to Certificate.
    /// </summary>
    private static byte[] Pfx(int fromDays, int toDays)
    {
        using var rsa = RSA.Create(2048);
        var request = new CertificateRequest("CN=Teste", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(fromDays), DateTimeOffset.Now.AddDays(toDays));
        return certificate.Export(X509ContentType.Pfx, "senha");
    }

    [Fact]
    public void CertificateFromPfxKnowsWhenItExpires()
    {
        var valid = new Certificate(Pfx(-1, 30), "senha", default);
        var expired = new Certificate(Pfx(-30, -1), "senha", default);
        X509Certificate2 expiredX509 = expired;

        Assert.False(valid.IsExpired());
        Assert.True(expired.IsExpired());
        Assert.Equal(expiredX509.NotAfter, expired.ExpiresOn);
        Assert.Equal("CN=Teste", valid.ToString());
        Assert.True(((X509Certificate2)(Certificate)expiredX509).HasPrivateKey);

        // ChangeCertificate replaces the wrapped certificate, so expiry and RawData follow the new
        // one. A null argument throws NullCertificateException.
        valid.ChangeCertificate(expiredX509);

        Assert.True(valid.IsExpired());
        Assert.Equal(expiredX509.RawData, valid.RawData);
        Assert.Throws<NullCertificateException>(() => valid.ChangeCertificate(null));
    }

    [Fact]
    public void BankCredentialsComeFromTheCredentials()
    {
        var certificate = new Certificate(Pfx(-1, 30), "senha", default);
        var fallback = new BankCredentials { Token = "padrão" };

        // A whitespace-only secret comes out as an empty string, and the certificate object is
        // passed through as is. A null PIXCredentials returns the fallback.
        var credentials = new PIXCredentials { ClientId = "cliente", Secret = "  ", Certificate = certificate }.GetBankCredentialsOrDefault(fallback);

        Assert.Equal(("cliente", "", certificate), (credentials.UsernameOrClientId, credentials.PasswordSecretId, credentials.Certificate));
        Assert.Equal("padrão", ((PIXCredentials)null).GetBankCredentialsOrDefault(fallback).Token);
    }

    [Fact]
    public void StatementResponseRoundTripsWithNewtonsoft()
    {
        var day = new DateTime(2024, 3, 5);
        // EnsureBalance fills the missing initial side from the final one before the item is
        // stored.
        var saldo = new SaldoItem { SaldoFinal = new SaldoFinal { Data = day, PosicaoSaldo = PosicaoSaldoExtrato.Final, Valor = -10.5m } };
        var items = new[] { new ExtratoItem { Data = day, Descricao = "TED", Valor = -10.5m } };
        var response = new ExtratoResponse(new PagedList<ExtratoItem>(items, new PageInfo(1, true, 3, 1, 1), new RecordInfo(3, 1)),
            new Dictionary<DateTime, SaldoItem> { [day] = saldo.EnsureBalance() });

        var json = JsonConvert.SerializeObject(response);
        var back = JsonConvert.DeserializeObject<ExtratoResponse>(json);

        // The DateTime keys of Saldos are written as date-only property names. The round trip must
        // reproduce the same JSON text exactly.
        Assert.Contains("\"Saldos\":{\"2024-03-05\":{", json);
        Assert.Equal(json, JsonConvert.SerializeObject(back));
        Assert.Equal(day, back.Saldos.Keys.Single());
        Assert.Equal((1, 3, 3), (back.PageInfo.PageNumber, back.PageInfo.PageCount, back.RecordInfo.TotalRecords));
        Assert.Equal("TED", back.Items.Single().Descricao);
    }

    [Fact]
    public void ServiceFieldRoundTripsWithItsConverterInTheSettings()
    {
        // The converter must be in the settings to deserialize to the ICampoServico interface.
        // What comes back is CampoServicoDefault, not the concrete type that was written.
        var settings = new JsonSerializerSettings { Converters = [new CampoServicoConverter()] };

        var json = JsonConvert.SerializeObject(new CNAB.CNAB240.Campo.ServicoDoDetalheRemessa { NumeroDoRegistro = 7, Segmento = 'P' }, settings);
        var back = (CNAB.CNAB240.Campo.CampoServicoDefault)JsonConvert.DeserializeObject<ICampoServico>(json, settings);

        Assert.Equal((7, 'P'), (back.NumeroDoRegistro, back.Segmento));
    }

    /// <summary>
    /// EnsureBalance copies the date and value of the present side to the missing one and sets that
    /// side's position. A value of -1 gives Devedor and 5 gives Credor.
    /// </summary>
    [Theory]
    [InlineData(null, -1, PosicaoSaldoExtrato.Inicial, SituacaoSaldoExtrato.Devedor)] // only the final balance: the initial one is filled
    [InlineData(5, null, PosicaoSaldoExtrato.Final, SituacaoSaldoExtrato.Credor)] // only the initial balance: the final one is filled
    public void EnsureBalanceFillsTheMissingSide(int? inicial, int? final, PosicaoSaldoExtrato posicao, SituacaoSaldoExtrato situacao)
    {
        var day = new DateTime(2024, 3, 5);
        var saldo = new SaldoItem
        {
            SaldoInicial = new SaldoInicial { Data = inicial.HasValue ? day : null, Valor = inicial },
            SaldoFinal = new SaldoFinal { Data = final.HasValue ? day : null, Valor = final },
        }.EnsureBalance();

        // Picks the side that was missing, which is the one EnsureBalance had to fill.
        var filled = inicial.HasValue
            ? (saldo.SaldoFinal.Data, (PosicaoSaldoExtrato?)saldo.SaldoFinal.PosicaoSaldo, (SituacaoSaldoExtrato?)saldo.SaldoFinal.Situacao, saldo.SaldoFinal.Valor)
            : (saldo.SaldoInicial.Data, saldo.SaldoInicial.PosicaoSaldo, saldo.SaldoInicial.Situacao, saldo.SaldoInicial.Valor);

        Assert.Equal((day, posicao, situacao, (decimal?)(inicial ?? final)), filled);
    }

    /// <summary>
    /// An errors array becomes one line per entry, and an errors object becomes "key:value" lines
    /// followed by detail. A missing or non-numeric status gives 0, and a blank title falls back to
    /// type.
    /// </summary>
    [Theory]
    [InlineData("""{"type":"https://x/v","title":"Erro de validação","status":400,"traceId":"00-1","errors":["Nome é obrigatório","CEP inválido"]}""", 400, "Nome é obrigatório\nCEP inválido")]
    [InlineData("""{"type":"https://x/v","title":"Erro","status":400,"traceId":"00-1","errors":{"Nome":"obrigatório"},"detail":"Veja os campos"}""", 400, "Nome:obrigatório\nVeja os campos")]
    [InlineData("""{"title":"Não encontrado"}""", 0, "Não encontrado")]
    [InlineData("""{"type":"https://x/nf","title":" ","status":"x"}""", 0, "https://x/nf")]
    public void ErrorBodyBecomesMessage(string json, long status, string message)
    {
        var error = ExceptionObject.FromJson(json);

        // The expected messages use \n, which is replaced by Environment.NewLine so the check
        // passes on any OS.
        Assert.Equal((status, message.Replace("\n", Environment.NewLine)), (error.Status, error.Message));
    }

    [Theory]
    [InlineData("")]
    [InlineData("não é json")]
    public void UnreadableErrorBodyFallsBackToTeapot(string json)
    {
        // A body that cannot be parsed gives status 418. The last entry of Errors is the raw text
        // after the "JSON: " prefix.
        var error = ExceptionObject.FromJson(json);

        Assert.Equal(418, error.Status);
        Assert.Equal("JSON: " + json, error.Errors[^1]);
    }
}

[Collection("PrimitivesServiceProvider")]
public class PrimitivesServiceProviderTests
{
    private sealed class Converter : IStatementHistoryCodeConverter
    {
        /// <summary>
        /// Echoes all inputs into the description so the test can see exactly what the extension
        /// passed through.
        /// </summary>
        public (CodigoHistoricoExtrato codeType, string description) To(object from, Banco banco, string description, string additionalInfo) =>
            (CodigoHistoricoExtrato.Cheque, $"{from}/{banco}/{description}/{additionalInfo}");
    }

    [Fact]
    public void HistoryCodeMapsThroughTheRegisteredConverter()
    {
        // The collection is never built or kept. The test relies on AddDraroLixPrimitivesServices
        // making the converter reachable to ToCodigoHistoricoExtrato.
        new ServiceCollection().AddSingleton<IStatementHistoryCodeConverter, Converter>().AddDraroLixPrimitivesServices();

        Assert.Equal((CodigoHistoricoExtrato.Cheque, "101/Sicoob/TED/extra"), "101".ToCodigoHistoricoExtrato(Banco.Sicoob, "TED", "extra"));
    }

    [Fact]
    public void HistoryCodeWithoutConverterThrows()
    {
        // Without a registered converter, the mapping throws DraroLixPrimitiveException with a
        // "not found" message instead of returning a default.
        new ServiceCollection().AddDraroLixPrimitivesServices();

        var ex = Assert.Throws<DraroLixPrimitiveException>(() => "101".ToCodigoHistoricoExtrato(Banco.Sicoob, "TED"));
        Assert.Contains("não foi encontrado", ex.Message);
    }
}
