namespace DraroLix.Solutions.Primitives.PDF.Models
{
    /// <summary>
    /// Configurações para a geração do PDF do boleto
    /// </summary>
    public class PDFConfig
    {
    }
}
