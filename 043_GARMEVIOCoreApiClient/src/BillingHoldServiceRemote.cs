/*
 * Forwards billing hold operations to a remote service. Each method gets a request body from
 * GetContents and appends its arguments under literal key names. It then calls SendRequest with
 * the method name as a string. Methods that return data use the generic SendRequest, so the
 * response is read as the declared return type; the void methods use the non-generic form and hand
 * nothing back. The constructor sets ServiceName once, so every method on an instance shares it.
 * Most calls identify the caller by a Principal; the members marked Obsolete pass an orgId string
 * instead.
 */
namespace GARMEVIO.CoreApi.Client
{
	public partial class BillingHoldServiceRemote : GARMEVIO.CoreApi.Client.ApiClientBase, GARMEVIO.Billing.Contracts.IBillingHoldService
	{
		/// <summary>
		/// Both arguments go straight to the base constructor. ServiceName is assigned afterwards
		/// but still inside the constructor, so it is already set before any method here can reach
		/// SendRequest.
		/// </summary>
		public BillingHoldServiceRemote(GARMEVIO.CoreApi.Client.IApiUrl apiUrl, GARMEVIO.CoreApi.Client.IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			ServiceName = "BillingHoldService";
		}


		/// <summary>
		/// The keys "p", "transactionId", "costCenterId" and "placedById" are string literals.
		/// Renaming a C# parameter leaves the request unchanged, but editing a literal changes the
		/// name sent. All four values are appended in the order shown.
		/// </summary>
		public void HoldTransaction(GARMEVIO.Users.Client.Principal p, System.Guid transactionId, System.Guid costCenterId, System.Guid placedById)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"transactionId",transactionId);
			this.AppendContent(requestContent,"costCenterId",costCenterId);
			this.AppendContent(requestContent,"placedById",placedById);
			var methodToCall= "HoldTransaction";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Sends only the principal and the transaction id, while HoldTransaction also sends the
		/// cost center and the placedById value.
		/// </summary>
		public void UnholdTransaction(GARMEVIO.Users.Client.Principal p, System.Guid transactionId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"p",p);
			this.AppendContent(requestContent,"transactionId",transactionId);
			var methodToCall= "UnholdTransaction";
			var returnValue= SendRequest(methodToCall , requestContent, true);
		}

		/// <summary>
		/// Obsolete with no message makes the compiler warn at each call site, but the call still
		/// builds. Like the other obsolete members below, this one names the organization by an
		/// orgId string rather than a Principal.
		/// </summary>
		[System.Obsolete()]
		public System.Collections.Generic.List<System.Guid> GetHeldTransactions(string orgId, System.Guid costCenterId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"costCenterId",costCenterId);
			var methodToCall= "GetHeldTransactions";
			var returnValue =SendRequest<System.Collections.Generic.List<System.Guid>>(methodToCall,  requestContent, true);
			return returnValue;
		}

		[System.Obsolete()]
		public System.Collections.Generic.List<System.Guid> GetHeldTransactionIds(string orgId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			var methodToCall= "GetHeldTransactionIds";
			var returnValue =SendRequest<System.Collections.Generic.List<System.Guid>>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The reply is read as a Boolean through SendRequest&lt;System.Boolean&gt; and returned as
		/// is.
		/// </summary>
		[System.Obsolete()]
		public System.Boolean IsHeld(string orgId, System.Guid transactionId)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"transactionId",transactionId);
			var methodToCall= "IsHeld";
			var returnValue =SendRequest<System.Boolean>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// The test flag is appended under "test" exactly as given, and the server's reply comes
		/// back as a string.
		/// </summary>
		[System.Obsolete()]
		public string FixHeldClosed(string orgId, System.Boolean test)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"test",test);
			var methodToCall= "FixHeldClosed";
			var returnValue =SendRequest<string>(methodToCall,  requestContent, true);
			return returnValue;
		}

		/// <summary>
		/// Sends a whole BillingHeldClosedDto under the single key "row", together with orgId and
		/// the same test flag that FixHeldClosed takes.
		/// </summary>
		[System.Obsolete()]
		public string CloseHeldRow(GARMEVIO.Billing.Contracts.Dtos.BillingHeldClosedDto row, string orgId, System.Boolean test)
        {
			var requestContent = GetContents();
			this.AppendContent(requestContent,"row",row);
			this.AppendContent(requestContent,"orgId",orgId);
			this.AppendContent(requestContent,"test",test);
			var methodToCall= "CloseHeldRow";
			var returnValue =SendRequest<string>(methodToCall,  requestContent, true);
			return returnValue;
		}

	}

}
