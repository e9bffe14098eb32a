/*
 * Declares the operations on miscellaneous charges and credits: updating them for a header being
 * posted, reading and saving them as DataSets or DTOs, deleting them, building a new one from a
 * billing entry, and choosing the charges that the max charge applies to. Methods taking a
 * Principal carry TWExport, and most have a twin that takes orgId directly.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using System.Data;
using GARMEVIO.Library.Database;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts
{
    [TWExport]
    public interface IBillingMiscChargesService
    {
        /// <summary>
        /// Takes the same optional DatabaseCommand list as the header and hourly usage update
        /// methods.
        /// </summary>
        void UpdateMiscCharges(string orgId, Guid headerToPost, Guid costCenterId, int itemGroupId, List<DatabaseCommand> batch = null);

        [TWExport]
        void Update(Principal p, DataSet ds);
        void Update(DataSet ds);
        [TWExport(permissions: "DeleteMiscChargeCredit")]
        void DeleteMiscCharge(Principal p, Guid miscChargeId);

        [TWExport]
        dsBillingMiscCharges GetMiscCharge(Principal p, Guid miscChargeId);
        dsBillingMiscCharges GetMiscCharge(string orgId, Guid miscChargeId);

        /// <summary>
        /// Returns all of the organization's misc charge DTOs, while
        /// GetMiscChargesToApplyToMaxCharge below narrows the list by type.
        /// </summary>
        List<MiscChargeDto> GetAllMiscChargeDtos(string orgId);

        /// <summary>
        /// Gets charges that should have max charge applied, strictly based in their type.
        /// Formerly based on item group to ensure tool/material match, but TWLOG-19 indicates
        /// it can apply to the other item group.
        /// </summary>
        List<MiscChargeDto> GetMiscChargesToApplyToMaxCharge(string orgId, byte itemGroupId);
		
		[TWExport]
        dsBillingMiscChargeView GetMiscChargeView(Principal p, Guid miscChargeId);
        dsBillingMiscChargeView GetMiscChargeView(string orgId, Guid miscChargeId);

        /// <summary>
        /// Keyed by a billing entry record id rather than a misc charge id.
        /// </summary>
        [TWExport]
        dsBillingMiscChargeView GetNewMiscChargeView(Principal p, Guid billingEntryRecordId);
        dsBillingMiscChargeView GetNewMiscChargeView(string orgId, Guid billingEntryRecordId);
        MiscChargeDto GetMiscChargeDto(string orgId, Guid miscChargeId);
        void SaveMiscCharge(string orgId, MiscChargeDto miscChargeDto);
        /// <summary>
        /// The Guid returned here has the type of CalcImporExportMiscCharge's first parameter,
        /// miscChargeCostCenter.
        /// </summary>
        Guid GetMiscChargeCostCenter(Guid userId, string orgId);
        Guid CalcImporExportMiscCharge(Guid miscChargeCostCenter, Guid createdById, string orgId);
        [TWExport]
        MiscChargeDto GetMiscChargeDto(Principal p, Guid miscChargeId);

        [TWExport]
        MiscChargeDto GetNewMiscChargeDto(Principal p, Guid billingEntryRecordId);

        /// <summary>
        /// SaveList is tagged with two permission names, one for editing and one for adding.
        /// </summary>
        [TWExport(orPermissions: new[] { "EditMiscChargeCredit", "AddMiscChargeCredit" })]
        void SaveList(Principal p, List<MiscChargeDto> miscCharges);

    }

}
