/*
 * Checks FileWrapper's CNAB file name and content. A name built from its parts must parse back, a
 * name with an eight-digit date leaves its fields unset, and 240-column content counts as CNAB
 * under either line break.
 */
using DraroLix.Solutions.Primitives.CNAB;
using DraroLix.Solutions.Primitives.Enumerations;
using Xunit;

namespace DraroLix.Solutions.Primitives.Tests;

public class FileWrapperTests
{
    [Fact]
    public void NameBuiltFromItsPartsParsesBack()
    {
        var data = new DateTime(2024, 1, 31);
        var built = new FileWrapper("12345678000199", TipoDeArquivoCNAB.Retorno, Banco.Sicoob, "12345", data, contador: 1);

        var parsed = new FileWrapper(built.Name);

        // The counter is padded to two digits and the bank is written as its three-digit code.
        Assert.Equal("12345678000199_RET_756_12345_310124_01.RET", built.Name);
        Assert.Equal("12345678000199", parsed.CNPJ);
        Assert.Equal(TipoDeArquivoCNAB.Retorno, parsed.TipoDeArquivo);
        Assert.Equal(Banco.Sicoob, parsed.Banco);
        Assert.Equal("12345", parsed.Conta);
        Assert.Equal(data, parsed.Data);
    }

    [Fact]
    public void NameWithAnEightDigitDateKeepsTheFieldsUnset()
    {
        var wrapper = new FileWrapper("12345678000199_RET_756_12345_31012024_1.RET");

        // The name is kept as given, while the parsed fields stay null.
        Assert.Equal(("12345678000199_RET_756_12345_31012024_1.RET", null), (wrapper.Name, wrapper.CNPJ));
    }

    [Theory]
    [InlineData("\r\n")]
    [InlineData("\n")]
    public void ContentOf240ColumnsIsCNABWhateverTheLineBreak(string quebra)
    {
        var linha = new string('0', 240);

        Assert.True(new FileWrapper("arquivo.RET", linha + quebra + linha + quebra).IsCNAB().isCNAB);
    }
}
