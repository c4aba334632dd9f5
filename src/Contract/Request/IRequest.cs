/*
 * Base request contract with a configuration id and test flag, extended by IPDFRequest and
 * IPayeeRequest.
 */
namespace DraroLix.Solutions.Primitives.Contract.Request
{
    public interface IRequest
    {
        string ConfigurationId { get; set; }
        bool Testing { get; set; }
    }
}
