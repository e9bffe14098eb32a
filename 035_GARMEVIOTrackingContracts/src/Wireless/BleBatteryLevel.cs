namespace GARMEVIO.Library.Wireless
{
    /// <summary>
    /// Battery state a wireless tag or gateway reports. Unknown is not the zero value, so holders
    /// that have had no report set it explicitly.
    /// </summary>
    public enum BleBatteryLevel
    {
        Good,
        Low,
        Unknown
    }
}
