/*
 * Forwards miscellaneous-charge billing calls to a remote service. Each method builds a request
 * body from GetContents and appends its arguments under literal key names. DataSets go through
 * AppendDataSet, and everything else through AppendContent. The method name is passed as a string
 * to SendRequest, and the generic form types any reply as a DataSet subclass, a DTO, a list or a
 * Guid. Many operations have a Principal overload and an obsolete orgId overload that send the
 * same method name. Those two differ only in the keys placed in the body.
 */
namespace GARMEVIO.CoreApi.Client
{
	public partial class BillingMiscChargesServiceRemote : GARMEVIO.CoreApi.Client.ApiClientBase, GARMEVIO.Billing.Contracts.IBillingMiscChargesService
	{
		/// <summary>
		/// Passes the URL and token to the base constructor, then sets ServiceName so every later
		/// SendRequest on this instance uses it.
		/// </summary>
		public BillingMiscChargesServiceRemote(GARMEVIO.CoreApi.Client.IApiUrl apiUrl, GARMEVIO.CoreApi.Client.IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			ServiceName = "BillingMiscChargesService";
		}


		/// <summary>
		/// Here itemGroupId is sent as Int32, while GetMiscChargesToApplyToMaxCharge sends its
		/// itemGroupId as a byte. The batch list is appended whole under "batch".
		/// </summary>
		[System.Obsolete()]
		public void UpdateMiscCharges(string orgId, System.Guid headerToPost, System.Guid costCenterId, System.Int32 itemGroupId, System.Collections.Generic.List<GARMEVIO.Library.Database.DatabaseCommand> batch)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"headerToPost",headerToPost);
			this.AppendContent(requestContent,"costCenterId",costCenterId);
			this.AppendContent(requestContent,"itemGroupId",itemGroupId);
			this.AppendContent(requestContent,"batch",batch);
			var methodToCall= "UpdateMiscCharges";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// The principal is appended under "p" first, and the DataSet then goes through
		/// AppendDataSet under "ds".
		/// </summary>
		public void Update(GARMEVIO.Users.Client.Principal p, System.Data.DataSet ds)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			AppendDataSet(requestContent,"ds",ds);
			var methodToCall= "Update";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// This obsolete overload sends only the dataset, with no principal and no orgId. It still
		/// uses the method name "Update".
		/// </summary>
		[System.Obsolete()]
		public void Update(System.Data.DataSet ds)
        {
			var requestContent = GetContents();
			AppendDataSet(requestContent,"ds",ds);
			var methodToCall= "Update";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Identifies the charge to delete by its Guid under "miscChargeId", sent with the
		/// principal.
		/// </summary>
		public void DeleteMiscCharge(GARMEVIO.Users.Client.Principal p, System.Guid miscChargeId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"miscChargeId",miscChargeId);
			var methodToCall= "DeleteMiscCharge";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Returns the typed dsBillingMiscCharges set for one charge. The orgId overload below
		/// sends the same method name with "orgId" in place of "p".
		/// </summary>
		public GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscCharges GetMiscCharge(GARMEVIO.Users.Client.Principal p, System.Guid miscChargeId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"miscChargeId",miscChargeId);
			var methodToCall= "GetMiscCharge";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscCharges>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The obsolete counterpart of the call above: identical except for the "orgId" key.
		/// </summary>
		[System.Obsolete()]
		public GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscCharges GetMiscCharge(string orgId, System.Guid miscChargeId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"miscChargeId",miscChargeId);
			var methodToCall= "GetMiscCharge";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscCharges>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Sends only the orgId and reads the reply as a list of MiscChargeDto.
		/// </summary>
		[System.Obsolete()]
		public System.Collections.Generic.List<GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto> GetAllMiscChargeDtos(string orgId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			var methodToCall= "GetAllMiscChargeDtos";
			var returnValue =SendRequest<System.Collections.Generic.List<GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto>>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Here itemGroupId is typed as byte, so callers holding the Int32 value used by
		/// UpdateMiscCharges must convert it to fit this range.
		/// </summary>
		[System.Obsolete()]
		public System.Collections.Generic.List<GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto> GetMiscChargesToApplyToMaxCharge(string orgId, byte itemGroupId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"itemGroupId",itemGroupId);
			var methodToCall= "GetMiscChargesToApplyToMaxCharge";
			var returnValue =SendRequest<System.Collections.Generic.List<GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto>>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Returns a dsBillingMiscChargeView rather than the dsBillingMiscCharges that
		/// GetMiscCharge returns, although both are keyed by miscChargeId.
		/// </summary>
		public GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView GetMiscChargeView(GARMEVIO.Users.Client.Principal p, System.Guid miscChargeId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"miscChargeId",miscChargeId);
			var methodToCall= "GetMiscChargeView";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The obsolete orgId form of GetMiscChargeView. It sends the same method name with "orgId"
		/// instead of "p".
		/// </summary>
		[System.Obsolete()]
		public GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView GetMiscChargeView(string orgId, System.Guid miscChargeId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"miscChargeId",miscChargeId);
			var methodToCall= "GetMiscChargeView";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The key here is a billing entry record id, not a charge id, so the view is requested for
		/// that entry.
		/// </summary>
		public GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView GetNewMiscChargeView(GARMEVIO.Users.Client.Principal p, System.Guid billingEntryRecordId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"billingEntryRecordId",billingEntryRecordId);
			var methodToCall= "GetNewMiscChargeView";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The same request as above, except that "orgId" replaces "p".
		/// </summary>
		[System.Obsolete()]
		public GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView GetNewMiscChargeView(string orgId, System.Guid billingEntryRecordId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"billingEntryRecordId",billingEntryRecordId);
			var methodToCall= "GetNewMiscChargeView";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Returns a single MiscChargeDto. The Principal overload further down shares the method
		/// name "GetMiscChargeDto".
		/// </summary>
		[System.Obsolete()]
		public GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto GetMiscChargeDto(string orgId, System.Guid miscChargeId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"miscChargeId",miscChargeId);
			var methodToCall= "GetMiscChargeDto";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Sends the DTO under "miscChargeDto" together with orgId. Any reply is not returned to
		/// the caller.
		/// </summary>
		[System.Obsolete()]
		public void SaveMiscCharge(string orgId, GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto miscChargeDto)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"miscChargeDto",miscChargeDto);
			var methodToCall= "SaveMiscCharge";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// The reply is read as a Guid. Note that userId is appended before orgId, the reverse of
		/// the orgId-first order used by most other obsolete methods here.
		/// </summary>
		[System.Obsolete()]
		public System.Guid GetMiscChargeCostCenter(System.Guid userId, string orgId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"userId",userId);
			this.AppendContent(requestContent,"orgId",orgId);
			var methodToCall= "GetMiscChargeCostCenter";
			var returnValue =SendRequest<System.Guid>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Sends a cost center Guid, a creator Guid and orgId, and reads the reply as a Guid.
		/// </summary>
		[System.Obsolete()]
		public System.Guid CalcImporExportMiscCharge(System.Guid miscChargeCostCenter, System.Guid createdById, string orgId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"miscChargeCostCenter",miscChargeCostCenter);
			this.AppendContent(requestContent,"createdById",createdById);
			this.AppendContent(requestContent,"orgId",orgId);
			var methodToCall= "CalcImporExportMiscCharge";
			var returnValue =SendRequest<System.Guid>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The non-obsolete form of GetMiscChargeDto. It differs from the orgId overload only in
		/// sending "p".
		/// </summary>
		public GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto GetMiscChargeDto(GARMEVIO.Users.Client.Principal p, System.Guid miscChargeId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"miscChargeId",miscChargeId);
			var methodToCall= "GetMiscChargeDto";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The DTO counterpart of GetNewMiscChargeView, keyed by billingEntryRecordId.
		/// </summary>
		public GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto GetNewMiscChargeDto(GARMEVIO.Users.Client.Principal p, System.Guid billingEntryRecordId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"billingEntryRecordId",billingEntryRecordId);
			var methodToCall= "GetNewMiscChargeDto";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The whole list goes under the single key "miscCharges". This differs from the
		/// hourly-usage SaveList, which uses "billingHourlyUsageDto", even though both are sent
		/// with the method name "SaveList".
		/// </summary>
		public void SaveList(GARMEVIO.Users.Client.Principal p, System.Collections.Generic.List<GARMEVIO.Billing.Contracts.Dtos.MiscChargeDto> miscCharges)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"miscCharges",miscCharges);
			var methodToCall= "SaveList";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

	}

}
