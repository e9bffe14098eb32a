/*
 * Takes a report DataSet and returns a post-processed DataSet.
 */
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces.Reporting
{
    public interface IToolMeterExceptionReportAdapter
    {
        DataSet PostProcess(DataSet data);
    }
}
