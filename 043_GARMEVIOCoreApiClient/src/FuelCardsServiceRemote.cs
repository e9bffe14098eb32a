/*
 * Forwards IFuelCardsService calls to the remote FuelCardsService. Each method builds a contents
 * object with GetContents and AppendContent, then calls SendRequest with an action string equal to
 * the method name. It returns the typed reply, or nothing for the void methods. The caller goes
 * under the key p in some methods and principal in others, so each key string must stay as written
 * for its method. The CSV members take raw text for validation and a typed list for import, and
 * this class does not convert one into the other.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{

	public class FuelCardsServiceRemote : ApiClientBase, IFuelCardsService {
		public FuelCardsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
			ServiceName = "FuelCardsService";
		}

		/// <summary>
		/// The bool returned is the reply value as sent back. This method neither checks the DTO
		/// nor works out the result itself.
		/// </summary>
		public bool SaveFuelCard(Principal p, FuelCardDto fuelCardsDto) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "fuelCardsDto", fuelCardsDto);

			const string action = "SaveFuelCard";
			var result = SendRequest<bool>(action, contents, true);
			return result;
		}

		/// <summary>
		/// status is a plain int sent as is, with no range or meaning checked on this side.
		/// </summary>
		public List<FuelCardDto> GetFuelCards(Principal p, int status) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "status", status);

			const string action = "GetFuelCards";
			var result = SendRequest<List<FuelCardDto>>(action, contents, true);
			return result;
		}

		public bool UpdateFuelCard(Principal p, FuelCardDto fuelCardsDto) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "fuelCardsDto", fuelCardsDto);

			const string action = "UpdateFuelCard";
			var result = SendRequest<bool>(action, contents, true);
			return result;
		}

		public void DeleteFuelCard(Principal p, Guid fuelCardId) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "fuelCardId", fuelCardId);

			const string action = "DeleteFuelCard";
			SendRequest(action, contents, true);
		}

		public bool CheckFuelCardRef(Principal p, Guid fuelCardId) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "fuelCardId", fuelCardId);

			const string action = "CheckFuelCardRef";
			var result = SendRequest<bool>(action, contents, true);
			return result;
		}

		public FuelCardImportCsvValidationResult ValidateFuelCardCsvData(Principal principal, string data) {
			var contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "data", data);

			const string action = "ValidateFuelCardCsvData";
			var result = SendRequest<FuelCardImportCsvValidationResult>(action, contents, true);
			return result;
		}

		/// <summary>
		/// The template comes back as a list of strings from the reply. It is not built or cached
		/// here, so each call sends a new request.
		/// </summary>
		public List<string> GetFuelCardTemplate(Principal principal) {
			var contents = GetContents();
			AppendContent(contents, "principal", principal);

			const string action = "GetFuelCardTemplate";
			var result = SendRequest<List<string>>(action, contents, true);
			return result;
		}

		public void ImportFuelCard(Principal principal, List<FuelCardImportDto> fuelcardImportDto) {
			var contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "fuelcardImportDto", fuelcardImportDto);

			const string action = "ImportFuelCard";
			SendRequest(action, contents, true);
		}

		/// <summary>
		/// Returns the whole FuelCardDto from the reply, looked up by the card number string.
		/// </summary>
		public FuelCardDto GetFuelCardIdByCardNumber(Principal p, string cardNumber) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "cardNumber", cardNumber);

			const string action = "GetFuelCardIdByCardNumber";
			var result = SendRequest<FuelCardDto>(action, contents, true);
			return result;
		}
	}
}
