namespace GARMEVIO.Library.Wireless
{
    /// <summary>
    /// One battery reading of a wireless tag: the voltage, the level, or both.
    /// </summary>
    public class BatteryInfo
    {
        public decimal? Voltage { get; set; }
        public BleBatteryLevel? Level { get; set; }
    }
}
