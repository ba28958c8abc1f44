/*
 * Exception carrying the server's status code alongside its message.
 */
using System;

namespace ValsaLia.Client.Exceptions
{
    public class ValsaLiaClientException : Exception
    {
        public int Code { get; internal set; }

        public ValsaLiaClientException(string error, int code) : base(error)
        {
            Code = code;
        }
    }
}
