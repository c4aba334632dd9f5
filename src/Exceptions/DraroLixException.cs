/*
 * Builds an exception that carries an HTTP status code and an optional list of field errors.
 * Constructors that take a status code check it with IsValid and throw ArgumentException when it
 * fails; the others keep the default.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Net.HttpStatusCode;

namespace DraroLix.Solutions.Primitives.Exceptions
{
    public class DraroLixException : Exception
    {
        public List<ErrorMessageResponse> Errors { get; protected set; }

        /// <summary>
        /// Left out of JSON output; stays 400 unless a status-code constructor replaces it.
        /// </summary>
        [JsonIgnore]
        public int StatusCode { get; protected set; } = (int)BadRequest;

        public DraroLixException() : base() { }
        public DraroLixException(string message) : base(message) { }
        /// <summary>
        /// ToList copies the given sequence into a new list, and a null errors argument makes it
        /// throw ArgumentNullException.
        /// </summary>
        public DraroLixException(string message, IEnumerable<ErrorMessageResponse> errors) : base(message) => Errors = errors.ToList();

        public DraroLixException(string message, int statusCode) : base(message)
        {
            if (((System.Net.HttpStatusCode)statusCode).IsValid() is false)
                throw new ArgumentException("'statusCode' must be a valid Http Status Code.", nameof(statusCode));

            StatusCode = statusCode;
        }
        
        /// <summary>
        /// Chains to the int constructor, so the status code is checked before Errors is assigned.
        /// </summary>
        public DraroLixException(string message, System.Net.HttpStatusCode statusCode, IEnumerable<ErrorMessageResponse> errors) : this(message, (int)statusCode)
            => Errors = errors.ToList();

        public DraroLixException(string message, Exception innerException) : base(message, innerException) { }

        public DraroLixException(string message, Exception innerException, int statusCode) : base(message, innerException)
        {
            if (((System.Net.HttpStatusCode)statusCode).IsValid() is false)
                throw new ArgumentException("'statusCode' must be a valid Http Status Code.", nameof(statusCode));

            StatusCode = statusCode;
        }
    }
}
