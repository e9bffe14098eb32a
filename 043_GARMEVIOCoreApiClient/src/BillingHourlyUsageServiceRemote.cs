/*
 * Forwards hourly-usage billing calls to a remote service. Each method builds a request body from
 * GetContents and appends its arguments under literal key names. DataSet arguments go through
 * AppendDataSet and all other arguments through AppendContent. SendRequest is then called with the
 * method name as a string, and the generic form types the reply. Several methods come in two
 * overloads, one taking a Principal and an obsolete one taking an orgId string. Both overloads
 * send the same method name, so the request differs only in the keys appended.
 */
namespace GARMEVIO.CoreApi.Client
{
	public partial class BillingHourlyUsageServiceRemote : GARMEVIO.CoreApi.Client.ApiClientBase, GARMEVIO.Billing.Contracts.IBillingHourlyUsageService
	{
		/// <summary>
		/// The URL and token are handed to the base constructor. ServiceName is set here so it is
		/// already in place before any SendRequest call below.
		/// </summary>
		public BillingHourlyUsageServiceRemote(GARMEVIO.CoreApi.Client.IApiUrl apiUrl, GARMEVIO.CoreApi.Client.IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			ServiceName = "BillingHourlyUsageService";
		}


		/// <summary>
		/// The whole list of DatabaseCommand objects is appended as one value under "batch", next
		/// to the header id under "headerToPost". The client does not inspect or split the batch.
		/// </summary>
		[System.Obsolete()]
		public void UpdateHourlyUsage(string orgId, System.Guid headerToPost, System.Collections.Generic.List<GARMEVIO.Library.Database.DatabaseCommand> batch)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"headerToPost",headerToPost);
			this.AppendContent(requestContent,"batch",batch);
			var methodToCall= "UpdateHourlyUsage";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Shares the method name "GetBillingHourlyUsageView" with the orgId overload below. In the
		/// request the two differ only by key: this one sends "p", the other sends "orgId".
		/// </summary>
		public GARMEVIO.Billing.Contracts.DataSets.dsBillingHourlyUsageView GetBillingHourlyUsageView(GARMEVIO.Users.Client.Principal p)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			var methodToCall= "GetBillingHourlyUsageView";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsBillingHourlyUsageView>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The obsolete form of the view call. It sends "orgId" instead of "p" but returns the same
		/// dsBillingHourlyUsageView type.
		/// </summary>
		[System.Obsolete()]
		public GARMEVIO.Billing.Contracts.DataSets.dsBillingHourlyUsageView GetBillingHourlyUsageView(string orgId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			var methodToCall= "GetBillingHourlyUsageView";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsBillingHourlyUsageView>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Returns a typed list of BillingHourlyUsageDto for one cost center, read through the
		/// generic SendRequest.
		/// </summary>
		public System.Collections.Generic.List<GARMEVIO.Billing.Contracts.BillingHourlyUsageDto> GetBillingHourlyUsageList(GARMEVIO.Users.Client.Principal p, System.Guid costCenterId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"costCenterId",costCenterId);
			var methodToCall= "GetBillingHourlyUsageList";
			var returnValue =SendRequest<System.Collections.Generic.List<GARMEVIO.Billing.Contracts.BillingHourlyUsageDto>>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The DataSet is appended through AppendDataSet rather than AppendContent. The principal
		/// goes in first under "p".
		/// </summary>
		public void Save(GARMEVIO.Users.Client.Principal p, System.Data.DataSet dsView)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			AppendDataSet(requestContent,"dsView",dsView);
			var methodToCall= "Save";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Uses the same method name "Save" as the Principal overload, but appends the dataset
		/// before orgId. The request then differs from the other Save only in that "orgId" replaces
		/// "p".
		/// </summary>
		[System.Obsolete()]
		public void Save(System.Data.DataSet dsView, string orgId)
        {
			var requestContent = GetContents();
			AppendDataSet(requestContent,"dsView",dsView);
			this.AppendContent(requestContent,"orgId",orgId);
			var methodToCall= "Save";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// The entire list is sent under one key, "billingHourlyUsageDto". That key is singular
		/// even though the value is a list, and it must stay spelled that way.
		/// </summary>
		public void SaveList(GARMEVIO.Users.Client.Principal p, System.Collections.Generic.List<GARMEVIO.Billing.Contracts.BillingHourlyUsageDto> billingHourlyUsageDto)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"billingHourlyUsageDto",billingHourlyUsageDto);
			var methodToCall= "SaveList";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Identifies the record to remove only by its Guid under "recordId", alongside the
		/// principal.
		/// </summary>
		public void DeleteBillingHourlyUsage(GARMEVIO.Users.Client.Principal p, System.Guid recordId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"recordId",recordId);
			var methodToCall= "DeleteBillingHourlyUsage";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Appends six values: startDate and endDate as DateTime, and hoursUsed as Int32. The
		/// client makes no check that endDate follows startDate or that hoursUsed is positive, so
		/// any such values are passed on unchanged.
		/// </summary>
		[System.Obsolete()]
		public void CreateHourlyUsage(string orgId, System.DateTime startDate, System.DateTime endDate, System.Guid costCenterId, System.Guid itemId, System.Int32 hoursUsed)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"startDate",startDate);
			this.AppendContent(requestContent,"endDate",endDate);
			this.AppendContent(requestContent,"costCenterId",costCenterId);
			this.AppendContent(requestContent,"itemId",itemId);
			this.AppendContent(requestContent,"hoursUsed",hoursUsed);
			var methodToCall= "CreateHourlyUsage";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Sends nothing but the orgId. Any result of the call is not returned to the caller.
		/// </summary>
		[System.Obsolete()]
		public void ImportGpsInsightTrips(string orgId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			var methodToCall= "ImportGpsInsightTrips";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Sends a single DTO under "billingHourlyUsageDto", the same key SaveList uses for its
		/// list, and returns the server's reply as a string.
		/// </summary>
		[System.Obsolete()]
		public string SaveAndUpdate(GARMEVIO.Users.Client.Principal p, GARMEVIO.Billing.Contracts.BillingHourlyUsageDto billingHourlyUsageDto)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"billingHourlyUsageDto",billingHourlyUsageDto);
			var methodToCall= "SaveAndUpdate";
			var returnValue =SendRequest<string>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The key "createdbyId" is written with a lowercase b. BillingHourlyUsageById uses the
		/// same spelling, and the literal must be kept exactly as written.
		/// </summary>
		[System.Obsolete()]
		public System.Collections.Generic.List<GARMEVIO.Billing.Contracts.BillingHourlyUsageDto> BillingHourlyUsageList(string orgId, System.Guid createdbyId, System.Guid costCenterId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"createdbyId",createdbyId);
			this.AppendContent(requestContent,"costCenterId",costCenterId);
			var methodToCall= "BillingHourlyUsageList";
			var returnValue =SendRequest<System.Collections.Generic.List<GARMEVIO.Billing.Contracts.BillingHourlyUsageDto>>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Returns a single BillingHourlyUsageDto selected by recordId. The orgId and createdbyId
		/// values travel with it.
		/// </summary>
		[System.Obsolete()]
		public GARMEVIO.Billing.Contracts.BillingHourlyUsageDto BillingHourlyUsageById(string orgId, System.Guid recordId, System.Guid createdbyId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"recordId",recordId);
			this.AppendContent(requestContent,"createdbyId",createdbyId);
			var methodToCall= "BillingHourlyUsageById";
			var returnValue =SendRequest<GARMEVIO.Billing.Contracts.BillingHourlyUsageDto>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The Boolean reply comes straight from SendRequest&lt;System.Boolean&gt;, and nothing in
		/// the client changes it.
		/// </summary>
		[System.Obsolete()]
		public System.Boolean DeleteBillingHourlyById(string orgId, System.Guid recordId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"recordId",recordId);
			var methodToCall= "DeleteBillingHourlyById";
			var returnValue =SendRequest<System.Boolean>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Takes a Principal yet is still marked Obsolete. Besides "p", it sends only the header id
		/// under "headerToPost".
		/// </summary>
		[System.Obsolete()]
		public System.Boolean UpdateBillingHourlyUsageList(GARMEVIO.Users.Client.Principal p, System.Guid headerToPost)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"headerToPost",headerToPost);
			var methodToCall= "UpdateBillingHourlyUsageList";
			var returnValue =SendRequest<System.Boolean>(methodToCall,  requestContent, true);
			return returnValue;
		}

	}

}
