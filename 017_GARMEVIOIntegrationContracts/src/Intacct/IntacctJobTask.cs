/*
 * Adapts an Intacct project task to a cost code whose parent is the owning project. RECORDNO gives
 * the external key, TASKID the mapping value and number, PROJECTKEY the parent id, and TASKSTATUS
 * the inactive flag.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Intacct
{
    public class IntacctJobTask : IExternalRecord, ICostCodeSync
    {
        private string _taskId;
        private string _projectKey;
        private string _status;

        /// <summary>
        /// TASKID and PROJECTKEY trim on assignment and need a non-null value.
        /// </summary>
        public string TASKID { get => _taskId; set => _taskId = value.Trim(); }

        public int RECORDNO { get; set; }
        public DateTime? WHENCREATED { get; set; }
        public DateTime? WHENMODIFIED { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// A null status is stored as closed, so such a task reads inactive; other values are kept
        /// untrimmed.
        /// </summary>
        public string TASKSTATUS { get => _status; set => _status = value ?? "closed"; } // some job tasks don't have a STATUS field at all
        /// <summary>
        /// STATUS is a separate plain property that GetInactive does not read.
        /// </summary>
        public string STATUS { get; set; }
        public string PROJECTKEY { get => _projectKey; set => _projectKey = value.Trim(); }

        public string ExternalId()
        {
            return RECORDNO.ToString();
        }
        public string MappingValue()
        {
            return TASKID;

        }
        public string MappingEntryDescription()
        {
            return TASKID + " " + NAME;
        }

        public string GetDescription() { return NAME; }
        public string GetNumber() { return TASKID; }
        public bool GetInactive(IIntegrationSettings settings)
        {
            // Only closed, in any case, is inactive; "Open" or "On Hold" stay active.
            return TASKSTATUS.ToLower() == "closed";
        }
        public string GetCodeGroup() { return null; }
        public string GetParentId() { return PROJECTKEY; }
        public Guid? CostCenterId { get; set; }
        public string udTWMaterialsRateSheetNumber { get; set; }
        public string udTWToolsRateSheetNumber { get; set; }
    }
}
