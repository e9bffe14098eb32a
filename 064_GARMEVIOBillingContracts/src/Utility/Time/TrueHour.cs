namespace GARMEVIO.Utility.Time
{
    /// <summary>
    /// Hour figure of the field-style billing DTOs (Dtos.cs, Dtos.2.cs): whole days, minutes on the
    /// 1440 scale, hours used. Only the type is named there; no member of it is read.
    /// </summary>
    public struct TrueHour
    {
    }
}
