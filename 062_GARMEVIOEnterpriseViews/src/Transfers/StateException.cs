using System;

namespace GARMEVIO.Enterprise.Views.Transfers
{
    /// <summary>
    /// Thrown when a transfer view is asked to act in a state it has no case for.
    /// </summary>
    public class StateException : Exception
    {
        public StateException(string message)
            : base(message)
        {
        }
    }
}
