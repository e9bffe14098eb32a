namespace GARMEVIO.Safety.Contracts.Users
{
    /// <summary>
    /// A user of one product of an account (ISafetyUserService.GetProductUsers, GetObservationProductUser).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class ProductUserDto
    {
    }
}
