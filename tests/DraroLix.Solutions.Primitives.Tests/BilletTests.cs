/*
 * Checks the billet helpers by their results: digitable lines turned into barcodes, bank message
 * wrapping, field validation of the billet, PIX and QR code models, the acceptance form's HTML
 * output, date helpers under another culture, and the JSON converters of the request types. Each
 * test builds its input inline and compares it with literal values, so the expected strings also
 * serve as worked examples of each format. The tests share no fields, but the acceptance form test
 * sets the thread's current culture to the invariant culture for its run.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Text;
using System.Text.Json;
using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Billet.Request;
using DraroLix.Solutions.Primitives.Converters;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Exceptions;
using DraroLix.Solutions.Primitives.FichaAceite.Models;
using DraroLix.Solutions.Primitives.Formatter;
using DraroLix.Solutions.Primitives.PIX.QrCode;
using Unimake.Validators.Exceptions;
using Xunit;

namespace DraroLix.Solutions.Primitives.Tests;

public class BilletTests
{
    /// <summary>
    /// Worked trace of the first row: the 47-digit line keeps bank and currency 0019, then takes
    /// the general check digit 3 from position 33, then factor and value 37370000000100 from
    /// positions 34-47, then the free field from positions 5-9, 11-20 and 22-31, dropping the three
    /// field check digits. The 48-digit lines starting with 8 are four 12-digit blocks whose last
    /// digit (1, 6, 4 and 6 in the tax bill) is dropped, leaving 44 digits. A 46-digit line passes
    /// through unchanged and blank input gives an empty string.
    /// </summary>
    [Theory]
    [InlineData("00190500954014481606906809350314337370000000100", "00193373700000001000500940144816060680935031")] // bank slip
    [InlineData("836400000011234500482026403150000004000001234566", "83640000001234500482024031500000000000123456")] // tax bill
    [InlineData("866100000011234500482026403150000004000001234566", "86610000001234500482024031500000000000123456")] // utility bill
    [InlineData("0019050095401448160690680935031433737000000010", "0019050095401448160690680935031433737000000010")] // 46 digits: unchanged
    [InlineData(" ", "")]
    public void DigitableLineBecomesBarcode(string line, string barcode) =>
        Assert.Equal(barcode, DigitableLineToBarcodeConverter.ToBarcode(line));

    /// <summary>
    /// Three messages long enough that each must be split over several bank lines, with no single
    /// word longer than the narrowest limit used below.
    /// </summary>
    private static readonly string[] Messages =
    [
        "Nao receber apos 30 dias do vencimento do titulo, cobrar multa de 2% ao mes sobre o valor",
        "Protestar apos 5 dias uteis do vencimento sem pagamento do titulo pelo sacado ou avalista indicado",
        "Conceder desconto de 5% para pagamento ate a data do vencimento do titulo neste banco ou lotericas",
    ];

    [Theory]
    [InlineData(Banco.BancoDoBrasil, 55)]
    [InlineData(Banco.Sicoob, 40)]
    [InlineData(Banco.Sicredi, 80)]
    public void MessagesWrapToTheBankLineWithoutMergingWords(Banco banco, int max)
    {
        var (messages, length) = MessageFormatterFactory.GetFormatter(banco).FormatMessage(Messages);

        // No line may be empty or wider than the bank's limit from the row.
        Assert.All(messages, line => Assert.InRange(line.Length, 1, max));
        // Joining both sides with single spaces must give the same text, so wrapping only breaks
        // at spaces and never joins or cuts a word.
        Assert.Equal(string.Join(" ", Messages), string.Join(" ", messages));
        // For the wrapping formatters the returned length counts only the characters of the lines,
        // not the spaces dropped at the breaks.
        Assert.Equal(messages.Sum(m => m.Length), length);
    }

    [Fact]
    public void FirstWordOfMaximumLengthFillsTheFirstLine()
    {
        // Exactly Sicoob's 40-column limit, so the first line holds the word alone with no room
        // left for a space and the next word.
        var word = new string('x', 40);

        var (messages, _) = MessageFormatterFactory.GetFormatter(Banco.Sicoob).FormatMessage([word + " fim"]);

        Assert.Equal([word, "fim"], messages);
    }

    [Fact]
    public void DefaultFormatterKeepsMessages()
    {
        // Itau gets the default formatter, which returns the messages as they came in.
        var (messages, length) = MessageFormatterFactory.GetFormatter(Banco.Itau).FormatMessage(Messages);

        Assert.Equal(Messages, messages);
        // Unlike the wrapping case, this length includes one separator between messages: it is the
        // length of the space-joined text.
        Assert.Equal(string.Join(" ", Messages).Length, length);
    }

    /// <summary>
    /// A minimal account that passes validation; rows below leave out or break one field at a time.
    /// </summary>
    private static ContaCorrente Conta() => new() { Banco = Banco.Sicoob, Numero = "12345", Agencia = "0001" };

    /// <summary>
    /// Each row is a label, the call, the exact exception type expected (null when it must not
    /// throw) and the FieldName it must carry (null to skip that check). The CPF and CNPJ pairs
    /// differ only in the last check digit: for 529.982.247-2, weights 11 down to 2 give 347,
    /// remainder 6, so the digit must be 5, not 4. A CEP of eight digits with no hyphen passes,
    /// while seven characters is too short.
    /// </summary>
    public static TheoryData<string, Action, Type, string> Validations => new()
    {
        { "beneficiario ok", () => new Beneficiario { Nome = "Empresa", Codigo = "1", Conta = Conta() }.Validate(), null, null },
        { "beneficiario sem código ignorado", () => new Beneficiario { Nome = "Empresa", Conta = Conta() }.Validate(true), null, null },
        { "beneficiario sem código", () => new Beneficiario { Nome = "Empresa", Conta = Conta() }.Validate(), typeof(RequiredFieldException), "beneficiario.Codigo" },
        { "beneficiario nulo", () => ((Beneficiario)null).Validate(), typeof(ValidationException), null },
        { "conta sem número", () => new Beneficiario { Nome = "Empresa", Codigo = "1", Conta = new ContaCorrente { Banco = Banco.Sicoob, Agencia = "1" } }.Validate(), typeof(RequiredFieldException), "conta.numero" },
        { "conta com banco indefinido", () => new ContaCorrente { Banco = (Banco)999, Numero = "1", Agencia = "1" }.Validate(), typeof(RequiredFieldException), "conta.banco" },
        { "agência ok", () => new Agencia { Numero = 1, DigitoVerificador = "0" }.Validate(), null, null },
        { "agência zero", () => new Agencia { Numero = 0, DigitoVerificador = "0" }.Validate(), typeof(RequiredFieldException), "Numero" },
        { "agência sem dígito", () => new Agencia { Numero = 1 }.Validate(), typeof(RequiredFieldException), "DigitoVerificador" },
        { "endereço ok", () => new Endereco { Logradouro = "Rua A", Numero = "12", Bairro = "Centro", Cidade = "Cidade", UF = "SP", CEP = "12345-678" }.Validate(), null, null },
        { "endereço sem CEP", () => new Endereco().Validate(), typeof(RequiredFieldException), "CEP" },
        { "endereço CEP curto", () => new Endereco { CEP = "1234567" }.Validate(), typeof(MinimumLengthRequiredException), "CEP" },
        { "endereço CEP só números", () => new Endereco { CEP = "12345678" }.Validate(), null, null },
        { "endereço número longo", () => new Endereco { Numero = "1234567", CEP = "12345-678" }.Validate(), typeof(MaximumLengthExceededException), "Numero" },
        { "favorecido CPF ok", () => new Favorecido { CEP = "12345-678", TipoInscricao = TipoDeInscricao.CPF, Inscricao = "529.982.247-25" }.Validate(), null, null },
        { "favorecido CPF inválido", () => new Favorecido { CEP = "12345-678", TipoInscricao = TipoDeInscricao.CPF, Inscricao = "529.982.247-24" }.Validate(), typeof(ValidationException), null },
        { "favorecido CNPJ ok", () => new Favorecido { CEP = "12345-678", TipoInscricao = TipoDeInscricao.CNPJ, Inscricao = "11.222.333/0001-81" }.Validate(), null, null },
        { "favorecido CNPJ inválido", () => new Favorecido { CEP = "12345-678", TipoInscricao = TipoDeInscricao.CNPJ, Inscricao = "11.222.333/0001-82" }.Validate(), typeof(ValidationException), null },
        { "favorecido CEP só números", () => new Favorecido { CEP = "12345678" }.Validate(), null, null },
        { "favorecido número longo", () => new Favorecido { CEP = "12345-678", NumeroLocal = 123456 }.Validate(), typeof(MaximumLengthExceededException), null },
        { "txid ok", () => "abcdefghijklmnopqrstuvwxyz".ValidateTxId(), null, null },
        { "txid nulo", () => ((string)null).ValidateTxId(), typeof(RequiredFieldException), "txId" },
        { "txid curto", () => "abc".ValidateTxId(), typeof(MinimumLengthRequiredException), "txId" },
        { "txid longo", () => new string('a', 36).ValidateTxId(), typeof(MaximumLengthExceededException), "txId" },
        { "txid com hífen", () => "abcdefghijklmnopqrstuvwxy-".ValidateTxId(), typeof(DraroLixPrimitiveException), null },
        { "qrcode ok", () => new QRCodeConfig { Width = 32, Height = 640 }.Validate(), null, null },
        { "qrcode largura", () => new QRCodeConfig { Width = 31 }.Validate(), typeof(ArgumentException), null },
        { "qrcode qualidade", () => new QRCodeConfig { Quality = 101 }.Validate(), typeof(ArgumentException), null },
        { "qrcode formato", () => new QRCodeConfig { ImageFormat = (Enumerations.PIX.QrCodeImageFormat)9 }.Validate(), typeof(ArgumentException), null },
    };

    [Theory]
    [MemberData(nameof(Validations))]
    public void ValidationThrowsOnTheBrokenField(string _, Action validate, Type expected, string field)
    {
        // Record.Exception gives null when nothing is thrown, which matches a null expected type.
        var ex = Record.Exception(validate);

        // Exact type comparison, so a subclass such as RequiredFieldException does not satisfy a
        // row expecting ValidationException.
        Assert.Equal(expected, ex?.GetType());
        // FieldName is read late-bound so one assertion covers every exception type that exposes
        // that property.
        if (field != null)
            Assert.Equal(field, ((dynamic)ex).FieldName);
    }

    /// <summary>
    /// Name, registration number and address are HTML-encoded (&amp; and angle brackets become
    /// entities) and the three parts are joined with &lt;br&gt;, then &lt;br /&gt;, ending in a
    /// newline.
    /// </summary>
    [Fact]
    public void PayerHtmlEncodesItsText() =>
        Assert.Equal("A &amp; B - 52998224725<br>Rua &lt;b&gt;, 1<br />Centro - Cidade/SP - 12345-678" + Environment.NewLine,
            FichaAceite.Models.FichaAceite.ToHtml(new Pagador { Nome = "A & B", Inscricao = "52998224725",
                Endereco = new Endereco { Logradouro = "Rua <b>", Numero = "1", Bairro = "Centro", Cidade = "Cidade", UF = "SP", CEP = "12345-678" } }));

    [Fact]
    public void DateHelpersLoadUnderAnyCultureAndTakeNull()
    {
        // Saved so the finally block restores it for the tests that follow.
        var cultura = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("ar-SA"); // calendário Um Al Qura, em que "1940/01/01" não se lê
        try
        {
            // A fresh, collectible load context gives a second copy of the library, so its static
            // initialization runs now under this culture instead of whenever the default copy
            // first ran.
            var contexto = new AssemblyLoadContext(null, true);
            var tipo = contexto.LoadFromAssemblyPath(typeof(Endereco).Assembly.Location).GetType("System.Extensions");
            // Forces the static constructor of System.Extensions; an exception there surfaces as
            // TypeInitializationException and fails the test.
            RuntimeHelpers.RunClassConstructor(tipo.TypeHandle);
            // Unloading is allowed because the context was created collectible by the second
            // argument.
            contexto.Unload();
        }
        finally
        {
            CultureInfo.CurrentCulture = cultura;
        }

        // Null input must give null instead of throwing.
        Assert.Null(((string)null).ToDateOrNull());
    }

    [Theory]
    [InlineData(false, "Para pagamento utilize o boleto gerado para esta ficha de aceite.|Ficha de Aceite|")]
    [InlineData(true, "Boleto inválido para pagamento.   (Emitido em ambiente de teste).||" +
        "<div class=\"watermark\">Emitido em ambiente de homologação.<br/>sem valor comercial ou bancário</div>")]
    public void FichaAceiteFillsEveryPlaceholder(bool asBilletTest, string tail)
    {
        // The expected text below is written for the invariant culture, where decimals print with
        // a point, as in R$ 1.50.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var ficha = new FichaAceite.Models.FichaAceite
        {
            Aceite = true, AgenciaCodigoBeneficiario = "0001/12345", Beneficiario = "Empresa", Carteira = "1", CodigoBanco = 756,
            DataDocumento = new DateTime(2024, 1, 2), DataProcessamento = new DateTime(2024, 1, 3), Descontos = 1.5m, Especie = "R$",
            Instrucoes = ["Não receber", "Protestar"], LogoBanco = "logo", MoraMulta = 2m, NossoNumero = "99", NumeroDocumento = "NF1",
            OutrasDeducoes = 0m, OutrosAcrescimos = 3m, Pagador = "Fulano", Testing = false, ValorCobrado = 10m, ValorDocumento = 12m,
            Vencimento = new DateTime(2024, 2, 1),
            RodapeEsquerdo = new RodapeFichaAceite { TextoLivre = "esq", CodigoBarras = "*123*" },
            RodapeDireito = new RodapeFichaAceite { TextoLivre = "dir", CodigoBarras = "*456*" },
        };
        // Placeholders are separated by '|', so the output splits into one part per placeholder,
        // the last being the barcode font in Base64.
        var template = "$Aceite|$AgenciaCodigoBeneficiario|$Beneficiario|$Carteira|$CodigoBanco|$DataDocumento|$DataProcessamento|$Descontos|" +
            "$Especie|$Instrucoes|$LogoBanco|$MoraMulta|$NossoNumero|$NumeroDocumento|$OutrasDeducoes|$OutrosAcrescimos|$Pagador|$Testing|" +
            "$ValorCobrado|$ValorDocumento|$Vencimento|$RodapeEsquerdoTexto|$RodapeEsquerdoCodigoBarras|$RodapeDireitoTexto|" +
            "$RodapeDireitoCodigoBarras|$linhaDigitavel|$FichaDeAceite|$watermark|$code39Base64Font";

        // asBilletTest picks the tail: the payment text, the form title and an empty watermark, or
        // the test-emission text, an empty title and the watermark div.
        var parts = ficha.ToHtml(template, asBilletTest).Split('|');
        var font = Convert.FromBase64String(parts[^1]);

        // Booleans print as S or N, money with the R$ prefix and two places, dates day first, and
        // the instruction list joined with <br/>.
        Assert.Equal("S|0001/12345|Empresa|1|756|02/01/2024|03/01/2024|R$ 1.50|R$|Não receber<br/>Protestar|logo|R$ 2.00|99|NF1|R$ 0.00|" +
            "R$ 3.00|Fulano|N|R$ 10.00|R$ 12.00|01/02/2024|esq|*123*|dir|*456*|" + tail,
            string.Join("|", parts[..^1]));
        // 00 01 00 00 is the TrueType version tag, and TrueType stores names as UTF-16 big-endian,
        // hence that decoding to find the family name.
        Assert.Equal([0, 1, 0, 0], font[..4]);
        Assert.Contains("Libre Barcode 39", Encoding.BigEndianUnicode.GetString(font));
    }

    [Fact]
    public void RequestsRoundTripThroughSystemTextJson()
    {
        // Carteira arrives as a JSON number and must read as the string "17"; the variation keeps
        // its leading zero because it was sent as a string.
        var register = JsonSerializer.Deserialize<RegisterRequest>("""{"Carteira":17,"NumeroVariacaoCarteira":"019","ValorNominal":10.5,"Mensagens":["a"]}""");
        var query = JsonSerializer.Deserialize<QueryInformationRequest>("""{"NumeroNoBanco":123,"PageSize":10,"Beneficiario":{"Codigo":"1"}}""");
        var json = JsonSerializer.Serialize(query);
        var clone = (QueryInformationRequest)query.Clone();

        Assert.Equal(("17", "019"), (register.Carteira, register.NumeroVariacaoCarteira));
        // Serialize, read back and serialize again must give the same JSON, so the converters
        // write a form they also read.
        Assert.Equal(JsonSerializer.Serialize(register), JsonSerializer.Serialize(JsonSerializer.Deserialize<RegisterRequest>(JsonSerializer.Serialize(register))));
        // A numeric NumeroNoBanco is written back out as a JSON string.
        Assert.Contains("\"NumeroNoBanco\":\"123\"", json);
        // A JSON array is also accepted and yields each element as a string.
        Assert.Equal(["1", "2"], JsonSerializer.Deserialize<QueryInformationRequest>("""{"NumeroNoBanco":["1","2"]}""").NumeroNoBanco);
        // Clone gives a separate object whose serialized form equals the original's.
        Assert.NotSame(query, clone);
        Assert.Equal(json, JsonSerializer.Serialize(clone));
    }

    /// <summary>
    /// A non-integer number for Carteira and a boolean for NumeroNoBanco are neither accepted form,
    /// so deserialization throws JsonException.
    /// </summary>
    [Theory]
    [InlineData(typeof(RegisterRequest), """{"Carteira":1.5}""")]
    [InlineData(typeof(QueryInformationRequest), """{"NumeroNoBanco":true}""")]
    public void RequestConvertersRejectOtherTokens(Type type, string json) =>
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize(json, type));
}
