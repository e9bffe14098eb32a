using System;

namespace GARMEVIO.Enterprise.Views.Exceptions
{
    /// <summary>
    /// Raised when the server refuses the user's credentials; ConnectedCall tells the user and
    /// shuts the subsystems down.
    /// </summary>
    public class BadCredentialsException : Exception
    {
        public BadCredentialsException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
