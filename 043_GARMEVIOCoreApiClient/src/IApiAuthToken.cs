namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// This interface is used to store the authorisation token used by the client
    /// during remote calls. This should be supplied by the implementing code during
    /// construction.
    /// </summary>
    /// <remarks>This file was auto-generated.</remarks>
    public interface IApiAuthToken
    {

        /// <summary>
        /// Returns the current token value.
        /// </summary>
        string AuthToken { get; }

        /// <summary>
        /// Updates the current token value.
        /// </summary>
        void UpdateAuthToken(string newAuthToken);

    }
}
