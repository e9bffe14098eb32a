/*
 * Two-stage report hook: PreProcess gets the view plus the positional and keyed parameter
 * collections, and PostProcess gets the result DataSet, the view and the keyed parameters.
 */
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Interfaces.Reporting
{
    public interface IToolBrowserDetailReportAdapter
    {
        void PreProcess(View view, List<object> parameters, Dictionary<string, object> keyValueParameters);
        void PostProcess(DataSet data, View view, Dictionary<string, object> keyValueParameters);
    }
}
