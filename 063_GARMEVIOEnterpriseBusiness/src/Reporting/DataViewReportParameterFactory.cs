/*
 * Wraps a stock-core dataset as a report parameter and puts report parameters into lists. Each
 * GetParamsList overload returns a new list holding exactly one item; the dsStockCore overload
 * wraps its argument first and then delegates to the other.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Reporting
{
    public class StockCoreDataSet : IDataViewReportParameter
    {
        private readonly dsStockCore _dsStockCore;

        public dsStockCore DsStockCore
        {
            get { return _dsStockCore; }
        }

        public StockCoreDataSet(dsStockCore dsStockCore)
        {
            _dsStockCore = dsStockCore;
        }
    }

    public static class DataViewReportParameterFactory
    {
        public static List<IDataViewReportParameter> GetParamsList(dsStockCore dsStockCore)
        {
            var stockCoreDataSet = new StockCoreDataSet(dsStockCore);
            return GetParamsList(stockCoreDataSet);
        }

        public static List<IDataViewReportParameter> GetParamsList(IDataViewReportParameter parameter)
        {
            var list = new List<IDataViewReportParameter>();
            list.Add(parameter);
            return list;
        }
    }
}
