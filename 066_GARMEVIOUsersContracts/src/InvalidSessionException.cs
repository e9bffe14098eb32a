/*
 * Exception type for an invalid session; it takes only a message.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class InvalidSessionException : Exception{
        public InvalidSessionException(string message) : base(message) { }
    }
}
