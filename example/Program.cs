// A short tour of DraroLix.Solutions.Primitives: each block calls one of the library's jobs on inline input.
using DraroLix.Solutions.Primitives.CNAB.CNAB240;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro;
using DraroLix.Solutions.Primitives.Contract.Statement;
using DraroLix.Solutions.Primitives.Converters;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using DraroLix.Solutions.Primitives.Enumerations.Extrato;
using DraroLix.Solutions.Primitives.Formatter;
using DraroLix.Solutions.Primitives.PIX.Tools;
using Microsoft.Extensions.DependencyInjection;

// 1. A CNAB 240 cobrança remittance for Sicoob with one title.
var arquivo = new ArquivoCNAB240(CodigoRemessaRetorno.Remessa) { Banco = Banco.Sicoob };
arquivo.Header.Empresa = new Empresa85 { Inscricao = new Inscricao15 { Tipo = TipoDeInscricao.CNPJ, Numero = "12345678000199" }, Nome = "EMPRESA LTDA" };
arquivo.Header.Empresa.ContaCorrente.Agencia.Codigo = 1234;
arquivo.Header.Empresa.ContaCorrente.Conta.Numero = 56789;
var lote = new LoteDeTitulosEmCobranca { Header = new HeaderDeLoteDeTitulosEmCobranca() };
lote.Header.Empresa.Nome = "EMPRESA LTDA";
lote.Registros.Add(new DetalheSegmentoP(CodigoDeMovimento.EntradaDeTitulos, EspecieTitulo.DuplicataMercantil)
{
    NossoNumero = "1", NumDoDocumento = "DOC1", Vencimento = new DateTime(2025, 3, 10), ValorDoTitulo = 150.75m, DataEmissaoDoTitulo = new DateTime(2025, 2, 1),
});
lote.Registros.Add(new DetalheSegmentoQ(CodigoDeMovimento.EntradaDeTitulos)
{
    DadosDoSacado = new DadosDoPagador { Inscricao = new Inscricao16 { Tipo = TipoDeInscricao.CPF, Numero = 12345678909 }, Nome = "PAGADOR", CEP = 1310, SufixoDoCEP = 100, Cidade = "SAO PAULO", UF = "SP" },
});
arquivo.Lotes.Add(lote);
arquivo.Process();
Console.WriteLine("CNAB 240 remessa:");
Console.WriteLine(arquivo.GetContent());

// 2. A billet's digitable line turned into its barcode.
Console.WriteLine();
Console.WriteLine("Barcode: " + DigitableLineToBarcodeConverter.ToBarcode("00190500954014481606906809350314337370000000100"));

// 3. Billet messages fitted to Sicoob's lines.
Console.WriteLine();
var (mensagens, _) = MessageFormatterFactory.GetFormatter(Banco.Sicoob)
    .FormatMessage(["Nao receber apos 30 dias do vencimento", "Cobrar multa de 2% ao mes"]);
Console.WriteLine("Sicoob messages:" + Environment.NewLine + string.Join(Environment.NewLine, mensagens));

// 4. A static PIX BR Code finished with its CRC and parsed back.
Console.WriteLine();
var brCode = PIXPayload.MontarPayloadComCRC("00020126330014br.gov.bcb.pix0111123456789095204000053039865406100.005802BR5913FULANO DE TAL6008BRASILIA62070503***");
var pix = PIXPayload.Parse(brCode);
Console.WriteLine($"PIX: {brCode}{Environment.NewLine}CRC ok: {pix.ValidarCRC()}, key: {pix.GetSubFieldValue(PIXFieldId.MerchantAccountInformation, "01")}");

// 5. A statement history code mapped through the caller's converter.
Console.WriteLine();
new ServiceCollection().AddSingleton<IStatementHistoryCodeConverter, Conversor>().AddDraroLixPrimitivesServices();
var (codigo, descricao) = "0002".ToCodigoHistoricoExtrato(Banco.Sicoob, "CHEQUE COMPENSADO");
Console.WriteLine($"Statement history: {codigo} - {descricao}");

/// <summary>
/// The caller's own mapping of a bank's history codes.
/// </summary>
sealed class Conversor : IStatementHistoryCodeConverter
{
    public (CodigoHistoricoExtrato codeType, string description) To(object from, Banco banco, string description, string additionalInfo)
        => ((CodigoHistoricoExtrato)short.Parse((string)from), $"{banco}: {description}");
}
