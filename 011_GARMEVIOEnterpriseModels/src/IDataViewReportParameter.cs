namespace GARMEVIO.Enterprise.Models
{
    /// <summary>
    /// A parameter handed to a data view report (an IN clause, a stock core data set); the report
    /// displayer tells them apart by their type.
    /// </summary>
    public interface IDataViewReportParameter
    {
    }
}
