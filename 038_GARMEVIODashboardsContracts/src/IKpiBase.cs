/*
 * Declares a single KPI computation that produces a DataSet from one or two untyped inputs.
 */
using System.Data;

namespace GARMEVIO.Dashboards.Contracts
{
    public interface IKpiBase
    {
        /// <summary>
        /// value2 defaults to null, so a one-argument call passes null for the second input.
        /// </summary>
        DataSet GetResult(object value1, object value2 = null);
    }
}
