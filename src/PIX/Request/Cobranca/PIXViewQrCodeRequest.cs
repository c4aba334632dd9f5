/*
 * Wraps one QR code string in Code as an IPIX request. The parameterless constructor leaves Code
 * null.
 */
using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Contract.PIX.Request;

namespace DraroLix.Solutions.Primitives.PIX.Request.Cobranca
{
    public class PIXViewQrCodeRequest : RequestBase, IPIX
    {
        public string Code { get; set; }

        public PIXViewQrCodeRequest() { }

        public PIXViewQrCodeRequest(string qrCode)
        {
            Code = qrCode;
        }
    }
}
