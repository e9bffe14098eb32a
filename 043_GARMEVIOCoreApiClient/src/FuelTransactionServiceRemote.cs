/*
 * Forwards IFuelTransactionService calls to the remote FuelTransactionService: GetContents, then
 * one AppendContent per argument, then SendRequest with the method's name as action. Validation
 * takes the CSV text as a string. Import takes a list of FuelTransactionImportCsv, the same type
 * GetFuelTransactions returns.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{

	public class FuelTransactionServiceRemote : ApiClientBase, IFuelTransactionService {
		public FuelTransactionServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
			ServiceName = "FuelTransactionService";
		}

		public FuelTransactionCsvValidationResult ValidateFuelTransactionCsvData(Principal principal, string data) {
			var contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "data", data);

			const string action = "ValidateFuelTransactionCsvData";
			var result = SendRequest<FuelTransactionCsvValidationResult>(action, contents, true);
			return result;
		}

		/// <summary>
		/// No result is read back, so this method does not tell the caller how many rows were
		/// stored.
		/// </summary>
		public void ImportFuelTransaction(Principal principal, List<FuelTransactionImportCsv> transactionImportDto) {
			var contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "transactionImportDto", transactionImportDto);

			const string action = "ImportFuelTransaction";
			SendRequest(action, contents, true);
		}

		public List<FuelTransactionImportCsv> GetFuelTransactions(Principal p) {
			var contents = GetContents();
			AppendContent(contents, "p", p);

			const string action = "GetFuelTransactions";
			var result = SendRequest<List<FuelTransactionImportCsv>>(action, contents, true);
			return result;
		}

		/// <summary>
		/// Typed as IEnumerable&lt;string&gt;, unlike the List&lt;string&gt; returned by the fuel
		/// card template method.
		/// </summary>
		public IEnumerable<string> GetFuelTransactionTemplate(Principal principal) {
			var contents = GetContents();
			AppendContent(contents, "principal", principal);

			const string action = "GetFuelTransactionTemplate";
			var result = SendRequest<IEnumerable<string>>(action, contents, true);
			return result;
		}

		public List<FuelTransactionEquipmentDto> GetFuelTransactionsByItemNumer(Principal principal, Guid ItemId) {
			var contents = GetContents();
			AppendContent(contents, "principal", principal);
			// The id is appended under the capitalised key ItemId, and that key string is what the
			// request carries.
			AppendContent(contents, "ItemId", ItemId);

			const string action = "GetFuelTransactionsByItemNumer";
			var result = SendRequest<List<FuelTransactionEquipmentDto>>(action, contents, true);
			return result;
		}

		/// <summary>
		/// fuelTransactionId is a string here, not a Guid, and is appended unchanged.
		/// </summary>
		public List<FuelTransactionViewDetailDto> GetFuelTransactionViewDetail(Principal p, string fuelTransactionId) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "fuelTransactionId", fuelTransactionId);

			const string action = "GetFuelTransactionViewDetail";
			var result = SendRequest<List<FuelTransactionViewDetailDto>>(action, contents, true);
			return result;
		}
	}
}
