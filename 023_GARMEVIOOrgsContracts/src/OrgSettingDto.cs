/*
 * Flat settings record for one org. It covers login lockout and password rules, logo, tool-age
 * thresholds, numbering, transfer and requisition options, plus audit fields. Nullable members can
 * be absent, while plain value types always hold a value, which defaults to zero or false.
 */
using System;

namespace GARMEVIO.Orgs.Contracts
{
    public class OrgSettingDto
    {
        public string OrgId { get; set; }
        public int? MaxLoginAttempts { get; set; }
        public int? LockOutPeriodMinutes { get; set; }
        public int? LockoutWindowMinutes { get; set; }
        public bool? AllowRememberMe { get; set; }
        public int? MinPasswordLength { get; set; }
        public Guid? CompanyLogoId { get; set; }
        public int ToolAgeYellowThresholdDays { get; set; }
        public int ToolAgeRedThresholdDays { get; set; }
        public bool? EnforceSystemNumbering { get; set; }
        public bool AutoAssignAssets { get; set; }
        public bool AllowLeadingCharacterBarcode { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid? CreatedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public Guid? ModifiedById { get; set; }
        /// <summary>
        /// When never set, this defaults to Prevent, whose value is 0.
        /// </summary>
        public NumberDuplicateSetting AllowNumberingDuplicates { get; set; }
        /// <summary>
        /// Kept as a raw byte rather than an enum, so this type does not constrain which values are
        /// valid.
        /// </summary>
        public byte DefaultMobileRequestPickStatus { get; set; }
        public string CustomerName { get; set; }
        public bool IsCustomer { get; set; }
        public bool IsTraining { get; set; }
        public Guid? UomId { get; set; }

        public bool RequireFieldSignature { get; set; }

        public bool AutoConvertToPickTicket { get; set; }
        
        public bool DisplayReplacementCostInMobile { get; set; }

        public bool RecalculatePercentsOnBaseRateChange { get; set; }
        public bool AutoTransferGpsItems { get; set; }

        /// <summary>
        /// Both grace periods are plain ints, and this type states no unit for either.
        /// </summary>
        public int GracePeriodAutoTransferBlockScan { get; set; }

        public int GracePeriodManualTransferBlockScan { get; set; }

        public bool EnableRequisitionBrowserWorkflow { get; set; }
    }
}
