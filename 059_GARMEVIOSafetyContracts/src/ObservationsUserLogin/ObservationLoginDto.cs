namespace GARMEVIO.Safety.Contracts.ObservationsUserLogin
{
    /// <summary>
    /// Result of an Observations sign-in (IObservationsLoginService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class ObservationLoginDto
    {
    }
}
