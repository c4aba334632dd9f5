/*
 * Result of a PDF request: the rendered PDFContent, the digitable line and the number at the bank.
 */
using DraroLix.Solutions.Primitives.Contract.Response;
using DraroLix.Solutions.Primitives.PDF.Models;

namespace DraroLix.Solutions.Primitives.Contract.PDF.Response
{
    public interface IPDFResponse : IResponse
    {
        string LinhaDigitavel { get; set; }
        string NumeroNoBanco { get; set; }
        PDFContent PDFContent { get; set; }
    }
}
