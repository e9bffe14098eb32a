using System;

namespace GARMEVIO.Library.Share
{
    /// <summary>
    /// Custom exception when object validation fails
    /// </summary>
    public class ValidationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ValidationException(string message) : base(message)
        {
        }
    }
}
