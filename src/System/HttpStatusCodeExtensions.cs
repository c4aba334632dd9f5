using System.Net;

namespace System
{
    /// <summary>
    /// Extension methods for <see cref="HttpStatusCode"/> enum.
    /// </summary>
    public static class HttpStatusCodeExtensions
    {
        /// <summary>
        /// Checks if the specified <see cref="HttpStatusCode"/> represents a server error.
        /// </summary>
        /// <param name="statusCode">The <see cref="HttpStatusCode"/> to check.</param>
        /// <returns><c>true</c> if the <see cref="HttpStatusCode"/> represents a server error (status code between 500 and 599); otherwise, <c>false</c>.</returns>
        public static bool IsServerError(this HttpStatusCode statusCode)
        {
            // The range is inclusive at both ends, so 500 and 599 match. Any integer cast to
            // HttpStatusCode is checked too, not only named members.
            return (Int32)statusCode >= 500 && (Int32)statusCode <= 599;
        }

        /// <summary>
        /// Determines whether the specified status code represents a success status code.
        /// </summary>
        /// <param name="statusCode">The status code to check.</param>
        /// <returns>
        /// <c>true</c> if the status code represents a success status code (200-299); otherwise, <c>false</c>.
        /// </returns>
        public static bool IsSuccessStatusCode(this HttpStatusCode statusCode)
        {
            // Inclusive 200 to 299, so 204 counts as success while 304 and other redirects do not.
            return (Int32)statusCode >= 200 && (Int32)statusCode <= 299;
        }
    }
}
