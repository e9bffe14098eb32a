namespace GARMEVIO.Enterprise.Business.Dashboards
{
    /// <summary>
    /// Hands the dashboard views the data points filler they work with.
    /// </summary>
    public static class DataPointsFillFactory
    {
        public static IDataPointsFill GetDataPointsFill()
        {
            return new DataPointsFill();
        }
    }
}
