/*
 * Adapts an Intacct standard task to a cost code with no parent. RECORDNO gives the external key,
 * STANDARDTASKID the mapping value and number, NAME the description, and TASKSTATUS the inactive
 * flag.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Intacct
{
    public class IntacctStandardTask : IExternalRecord, ICostCodeSync
    {
        private string _standardTaskId;
        private string _status;

        /// <summary>
        /// STANDARDTASKID and TASKSTATUS trim on assignment and need a non-null value.
        /// </summary>
        public string STANDARDTASKID { get => _standardTaskId; set => _standardTaskId = value.Trim(); }

        public int RECORDNO { get; set; }
        public DateTime? WHENCREATED { get; set; }
        public DateTime? WHENMODIFIED { get; set; }
        public string NAME { get; set; }
        public string TASKSTATUS { get => _status; set => _status = value.Trim(); }

        public string ExternalId()
        {
            return RECORDNO.ToString();
        }

        public string MappingValue()
        {
            return STANDARDTASKID;
        }

        public string MappingEntryDescription()
        {
            return STANDARDTASKID + " " + NAME;
        }
        public string GetDescription() { return NAME; }
        public string GetNumber() { return STANDARDTASKID; }
        /// <summary>
        /// A task whose status was never set compares unequal to active, so it reads inactive.
        /// </summary>
        public bool GetInactive(IIntegrationSettings settings)
        {
            // The comparison ignores case, like the job task rule; "Active"
            // counts as active.
            return !string.Equals(TASKSTATUS, "active", StringComparison.OrdinalIgnoreCase);
        }
        public string GetCodeGroup() { return null; }
        /// <summary>
        /// Returns no parent, unlike IntacctJobTask, which returns its PROJECTKEY.
        /// </summary>
        public string GetParentId()  { return null; }
        public Guid? CostCenterId { get => null; set { } } // GARMEVIO attribute, can't be set by integration
        public string udTWMaterialsRateSheetNumber { get; set; }
        public string udTWToolsRateSheetNumber { get; set; }

    }
}
