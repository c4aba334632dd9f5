/*
 * Adds a Beneficiario to the configuration id and test flag of IRequest.
 */
using DraroLix.Solutions.Primitives.Billet.Models;

namespace DraroLix.Solutions.Primitives.Contract.Request
{
    public interface IPayeeRequest : IRequest
    {
        Beneficiario Beneficiario { get; set; }
    }
}
