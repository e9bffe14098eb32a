namespace GARMEVIO.Enterprise.Views.Login
{
    /// <summary>
    /// The sign-in a user asked the login pane to remember. Both are null when nothing is kept.
    /// </summary>
    public class RememberedCredentials
    {
        public string Email { get; set; }

        public string Password { get; set; }
    }
}
