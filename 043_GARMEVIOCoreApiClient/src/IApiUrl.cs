namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// This interface is used to store the URL used by the client during remote calls. This
    /// should be supplied by the implementing code during construction.
    /// </summary>
    /// <remarks>This file was auto-generated.</remarks>
    public interface IApiUrl
    {

        /// <summary>
        /// Returns the current URL value.
        /// </summary>
        string Url { get; }

        /// <summary>
        /// Updates the current URL value.
        /// </summary>
        void UpdateUrl(string newUrl);

    }
}
