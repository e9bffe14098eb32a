using System.ComponentModel;

namespace GARMEVIO.Safety.Contracts.Users
{
    /// <summary>
    /// Contains enumeraters of common response messages for user operation.
    /// </summary>
    public enum ResponseMessage
    {
        /// <summary>
        /// operation completed successfully
        /// </summary>
        [Description("Success")]
        Success = 0,

        /// <summary>
        /// Takes value 1 implicitly; stored or transmitted codes shift if members are inserted
        /// before it.
        /// </summary>
        [Description("Invalid Password")]
        InvalidPassword,
    }
}
