namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// One certification the receiving employee lacks for the transferred models; Message is the
    /// line shown to the user.
    /// </summary>
    public class MissingCertificationDto
    {
        public string Message { get; set; }
    }
}
