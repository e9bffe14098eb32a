using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Numbering.Contracts
{
	/// <summary>
	/// Members marked TWExport are exported; GetNextSystemNumber is not marked and takes an org ID
	/// instead of a principal.
	/// </summary>
	[TWExport]
	public interface INextNumberService
	{
		/// <summary>
		/// A null requestedNumberSource leaves the choice of source to the service.
		/// </summary>
		[TWExport]
		NextNumberDto GetNextNumber(Principal p, NumberType numberType, NumberSource? requestedNumberSource = null);

		[TWExport]
		PreExistingNumberDto LoadPreExistingNumber(Principal p, string number, NumberType numberType);

		/// <summary>
		/// Returns the source now in effect, which callers should use in place of the one they
		/// asked for.
		/// </summary>
		[TWExport]
		NumberSource SwitchNumberingSource(Principal p, NumberType numberType, NumberSource newSource, string lastSavedUserNumber = null);

		[TWExport]
		void SaveUserNumber(Principal p, NumberType numberType, string number);

		[TWExport]
		IEnumerable<DuplicateNumberDto> OtherInstancesOfNumber(Principal p, NumberType numberType, string number);

		/// <summary>
		/// Called after a record is saved with the number, so history can record when it was saved.
		/// </summary>
		[TWExport]
		void NumberWasSaved(Principal p, NumberType numberType, NumberSource numberSource, string number);

		[TWExport]
		IEnumerable<NumberHistoryDto> GetNumbersHistory(Principal p, string number = null);

		[TWExport]
		CurrentNumbersDto GetNumbersCurrent(Principal p, NumberType numberType);

		/// <summary>
		/// allowBlank is a nullable bool that defaults to false, so a blank number is only accepted
		/// when true is passed.
		/// </summary>
		[TWExport]
		void SetLastNumber(Principal p, NumberType numberType, NumberSource numberSource, string number, bool? allowBlank = false);

		[TWExport]
		bool IsAllowUserNumbers(Principal principal);

		/// <summary>
		/// Get the next number, from the system numbering source.
		/// </summary>
		/// <param name="orgId">The organisation ID.</param>
		/// <param name="numberType">The number type for which the next number is required.</param>
		/// <returns>The next available number in system format.</returns>
		NextNumberDto GetNextSystemNumber(string orgId, NumberType numberType);
	}
}
