/*
 * Exception built only from a caller-supplied message; it adds no fields.
 */
using System;

namespace GARMEVIO.Users.Contracts
{
    public class RequiredVersionException : Exception
    {
        public RequiredVersionException(string message) : base(message)
        {
        }
    }
}
