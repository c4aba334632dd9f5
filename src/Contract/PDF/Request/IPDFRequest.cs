/*
 * Describes the input for rendering a billet as a PDF. To the configuration id and test flag of
 * IRequest it adds the beneficiary, the IBillet, display switches, the PDFConfig and the Pix
 * content.
 */
using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Contract.Billet;
using DraroLix.Solutions.Primitives.Contract.Request;
using DraroLix.Solutions.Primitives.PDF.Models;
using DraroLix.Solutions.Primitives.PIX.Models;

namespace DraroLix.Solutions.Primitives.Contract.PDF.Request
{
    public interface IPDFRequest : IRequest
    {
        Beneficiario Beneficiario { get; set; }
        IBillet Boleto { get; set; }
        /// <summary>
        /// Flags named Mostrar turn a section on when true, while flags named Ocultar turn one off,
        /// so the two groups read in opposite senses.
        /// </summary>
        bool ExibirDemonstrativo { get; set; }
        bool FormatoCarne { get; set; }
        bool MostrarCodigoCarteira { get; set; }
        bool MostrarComprovanteEntrega { get; set; }
        bool MostrarComprovanteEntregaLivre { get; set; }
        bool MostrarContraApresentacaoNaDataVencimento { get; set; }
        bool MostrarEnderecoBeneficiario { get; set; }
        bool OcultarEnderecoPagador { get; set; }
        bool OcultarInstrucoes { get; set; }
        bool OcultarReciboPagador { get; set; }
        PDFConfig PDFConfig { get; set; }
        PixContent PixContent { get; set; }
    }
}
