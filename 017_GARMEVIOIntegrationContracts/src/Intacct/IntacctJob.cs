/*
 * Adapts an Intacct project row so that one record can sync as both a cost center and a location.
 * RECORDNO is the external key; PROJECTID serves as mapping value, number and bar code; NAME is
 * the description and DESCRIPTION the notes; PROJECTSTATUS alone decides inactivity.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Intacct
{
    public class IntacctJob : IExternalRecord, ICostCenterSync, ILocationSync
    {
        private string _projectId;
        private string _status;
        private string _projectStatus;

        public int RECORDNO { get; set; }
        public DateTime? WHENCREATED { get; set; }
        public DateTime? WHENMODIFIED { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// PROJECTID, STATUS and PROJECTSTATUS trim on assignment and need a non-null value.
        /// </summary>
        public string PROJECTID { get => _projectId; set => _projectId = value.Trim(); }
        public string STATUS { get => _status; set => _status = value.Trim(); }
        public string PROJECTSTATUS { get => _projectStatus; set => _projectStatus = value.Trim(); }
        public string DESCRIPTION { get; set; }

        public string ExternalId()
        {
            return RECORDNO.ToString();
        }
        public string MappingValue()
        {
            return PROJECTID;
        }

        public string MappingEntryDescription()
        {
            return PROJECTID + " " + NAME;
        }


        public string GetDescription() { return NAME; }
        public string GetNumber() { return PROJECTID; }
        public string GetNotes() { return DESCRIPTION; }
        public bool GetInactive(IIntegrationSettings s)
        {
            // A job is inactive unless its lowercased project status is active or in progress, so
            // "In Progress" stays active and "Completed" does not. STATUS and the settings
            // argument play no part.
            return PROJECTSTATUS.ToLower() != "active" && PROJECTSTATUS.ToLower() != "in progress";
        }

        /// <summary>
        /// A plain settable property, unlike IntacctStandardTask, where assignments are discarded.
        /// </summary>
        public Guid? CostCenterId { get; set; }

        public string GetAddress() { return null; }
        public string GetAddress2() { return null; }
        public string GetCity() { return null; }
        public string GetStateCode() { return null; }
        public string GetZipCode() { return null; }
        public string GetBarCode() { return PROJECTID; }
        public string GetPhone() { return null; }
        public string GetCodeGroup() { return null; }
        public string GetTWStockLocationNumber() { return null; }
        public string GetToolsRateSheetNumber() { return null; }
        public string GetMaterialsRateSheetNumber() { return null; }
        public string GetDivision() { return null; }
    }
}
