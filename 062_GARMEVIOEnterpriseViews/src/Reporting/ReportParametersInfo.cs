/*
 * Carries the inputs for producing a report: data-view parameters, named key-value parameters and
 * progress callbacks. Both constructors leave every property non-null by substituting empty
 * collections and ProgressUpdatesFactory.InstanceOfNullDelegates for missing values, so consumers
 * can enumerate and report progress without null checks.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    public class ReportParametersInfo
    {
        /// <summary>
        /// These fields are readonly references only; the contents of the collections can still be
        /// changed through the properties.
        /// </summary>
        private readonly List<IDataViewReportParameter> _dataViewParameters;
        private readonly Dictionary<string, object> _keyValuePairParameters;
        private readonly ProgressUpdates _progressUpdates;

        public List<IDataViewReportParameter> DataViewParameters
        {
            get { return _dataViewParameters; }
        }

        public Dictionary<string, object> KeyValuePairParameters
        {
            get { return _keyValuePairParameters; }
        }

        public ProgressUpdates ProgressUpdates
        {
            get { return _progressUpdates; }
        }

        public ReportParametersInfo()
        {
            _dataViewParameters = new List<IDataViewReportParameter>();
            _keyValuePairParameters = new Dictionary<string, object>();
            _progressUpdates = ProgressUpdatesFactory.InstanceOfNullDelegates;
        }

        public ReportParametersInfo(List<IDataViewReportParameter> dataViewParameters, Dictionary<string, object> keyValuePairParameters, ProgressUpdates progressUpdates)
        {
            // Non-null arguments are stored by reference, not copied, so later changes the caller
            // makes to these collections show through the properties.
            _dataViewParameters = ((dataViewParameters != null) ? (dataViewParameters) : (new List<IDataViewReportParameter>()));
            _keyValuePairParameters = ((keyValuePairParameters != null) ? (keyValuePairParameters) : (new Dictionary<string, object>()));
            _progressUpdates = ((progressUpdates != null) ? (progressUpdates) : (ProgressUpdatesFactory.InstanceOfNullDelegates));
        }
    }
}
