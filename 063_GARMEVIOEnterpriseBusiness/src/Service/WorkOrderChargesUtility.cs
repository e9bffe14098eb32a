/*
 * Helpers for work order charges. AddChargesColumn has the resolved extender add charges to a data
 * set, GetTotalChargesValue adds up a charges column across a table, optionally for one state
 * only, and GetWorkOrderChargesInfo hands a charges view table to the resolved info utility.
 */
using System;
using System.Linq;

using System.Data;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Extenders;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Share.Utility.Services;



namespace GARMEVIO.Enterprise.Business.Service
{
    public static class WorkOrderChargesUtility
    {
        #region Fields (1) 

        const string StateIdColumnName = "stateId";

        #endregion Fields 

        #region Methods (3) 

        // Public Methods (3) 

        public static DataSet AddChargesColumn(DataSet dataSet)
        {
            var extender = Ioc.Resolve<IWorkOrderChargesExtender>();
            // IsCharges is set before Apply, and the data set Apply returns is what the caller
            // gets back.
            extender.IsCharges = true;
            return extender.Apply(dataSet);
        }

        public static double GetTotalChargesValue(DataTable dataTable, string chargesColumnName, int? stateId)
        {
            var value = 0.0;
            // A null table or a missing charges column gives 0; Debug.Fail reports only in debug
            // builds.
            if (dataTable == null || !dataTable.Columns.Contains(chargesColumnName))
            {
                System.Diagnostics.Debug.Fail("Data table passed in is null or data table passed contains no column of charges column passe in.");
                return value;
            }
            foreach (DataRow row in dataTable.Rows)
            {
                try
                {
                    // With a stateId, rows of another state are skipped, but rows whose stateId is
                    // DBNull are still summed; if the stateId cell can't be read or converted, the
                    // exception is caught and that row is summed too.
                    if (stateId != null && row[StateIdColumnName] != DBNull.Value && Convert.ToInt16(row[StateIdColumnName]) != stateId)
                    {
                        continue;
                    }
                }
                catch (Exception exception)
                {
                    System.Diagnostics.Debug.Fail("Failed to get integer stateId value - " + exception.Message);
                }
                double cost;
                try
                {
                    var cellValue = row[chargesColumnName];
                    if (cellValue.Equals(DBNull.Value))
                    {
                        cost = 0.0;
                    }
                    else
                    {
                        cost = Convert.ToDouble(cellValue);
                    }

                }
                catch (Exception exception)
                {
                    System.Diagnostics.Debug.Fail("Failed to get charges value - " + exception.Message);
                    cost = 0.0;
                }
                value += cost;
            }
            return value;
        }

        public static WorkOrderChargesInfo GetWorkOrderChargesInfo(dsWorkOrderChargesView.WorkOrderChargesViewDataTable table)
        {
            return Ioc.Resolve<IWorkOrderChargesInfoUtility>().GetWorkOrderChargesInfo(table);
        }

        #endregion Methods 
    }
}
