using System;

namespace GARMEVIO.Enterprise.Views.Exceptions
{
    /// <summary>
    /// Raised when the server cannot be reached; ConnectedCall offers to retry the call.
    /// </summary>
    public class NetworkConnectionException : Exception
    {
        public NetworkConnectionException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
