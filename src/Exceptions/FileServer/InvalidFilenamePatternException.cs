namespace DraroLix.Solutions.Primitives.Exceptions.FileServer;

/// <summary>
/// Exceção de nome de arquivo fora do padrão:
/// [CPF/CNPJ]_[TPS]_[Identificador].[EXTENSAO]
/// </summary>
[Serializable]
public sealed class InvalidFilenamePatternException : DraroLixPrimitiveException
{
    /// <summary>
    /// Nome do arquivo.
    /// </summary>
    public string Filename { get; private set; }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="InvalidFilenamePatternException"/>.
    /// </summary>
    /// <param name="filename">Nome do arquivo.</param>
    public InvalidFilenamePatternException(string filename) :
        base($"O nome '{filename}' do arquivo não é válido de acordo com padrão E-Bank.\r\n" +
              "Composição de nome de arquivo válido:\r\n" +
              "Exemplo: 00000000000000_NNN_000_000000_000000_00 Onde:\r\n" +
              "00000000000000 = CNPJ\r\n" +
              "NNN            = Tipo de arquivo\r\n" +
              "000            = Banco\r\n" +
              "000000         = Conta\r\n" +
              "00             = Dia\r\n" +
              "00             = Mês\r\n" +
              "00             = Ano\r\n" +
              "00             = Contador diário, caso tenha mais de um arquivo de retorno no mesmo dia")
    {
        // The message is fixed text with CRLF line breaks; only the name is kept here for callers.
        this.Filename = filename;
    }
}
