/*
 * Contract for a client that obtains an OAuth TokenData from bank credentials through
 * GetTokenAsync, with a testing switch. The Ensure methods place the credentials in a basic header
 * or a query string, and build the request Uri for a given HTTP method.
 */
using DraroLix.Solutions.Primitives.Security;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Unimake.Primitives.Security.OAuth;

namespace DraroLix.Solutions.Primitives.Contract.Security
{
    public interface ITokenClient
    {
        bool IgnoreScope { get; }
        bool RequireAuthorization { get; }
        string Url { get; }

        void EnsureBasicHeader(BankCredentials bankCredentials);
        void EnsureQueryString(BankCredentials bankCredentials);
        Uri EnsureUri(HttpMethod httpMethod);
        HttpContent GetContent();
        Task<TokenData> GetTokenAsync(BankCredentials bankCredentials, bool testing);
    }
}
