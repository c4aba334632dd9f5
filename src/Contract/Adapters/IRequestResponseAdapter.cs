using DraroLix.Solutions.Primitives.Contract.Request;
using DraroLix.Solutions.Primitives.Contract.Response;

namespace DraroLix.Solutions.Primitives.Contract.Adapters
{
    /// <summary>
    /// Adapter interface for requests and responses
    /// </summary>
    /// <typeparam name="TRequestIn">The request type</typeparam>
    /// <typeparam name="TRequestOut">The adapted request type</typeparam>
    /// <typeparam name="TResponse">The response type</typeparam>
    public interface IRequestResponseAdapter<in TRequestIn, out TRequestOut, out TResponse>
        where TRequestIn : IRequest
        where TResponse : IResponse
    {
        /// <summary>
        /// Adapts the <see cref="IRequest"/> to the provider request
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>The request</returns>
        TRequestOut Adapt(TRequestIn request);

        /// <summary>
        /// Adapts the response
        /// </summary>
        /// <param name="json">The json response</param>
        /// <returns>The adapted response</returns>
        TResponse Adapt(string json);
    }
}
