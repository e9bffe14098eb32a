namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaASPNet
    {
        /// <summary>
        /// The application name scopes the lookup of a user by email.
        /// </summary>
        string GetUserByEmail(string email, string applicationName);

        void UpdateEmail(string orgId, string username, string email);
    }
}
