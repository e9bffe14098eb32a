/*
 * Passes number lookups, issuing, source switching and saving through to INextNumberService by
 * NumberType. Every call sends null as the service's first argument. Some calls reorder or rename
 * parameters, as LoadPreExistingNumber sends number before numberType.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Numbering.Contracts;

namespace GARMEVIO.Enterprise.Data
{
	public class NextNumberAdapter : INextNumberAdapter
	{
		private readonly INextNumberService _nextNumberService;

		public NextNumberAdapter(INextNumberService nextNumberService)
		{
			_nextNumberService = nextNumberService;
		}

		public PreExistingNumberDto LoadPreExistingNumber(NumberType numberType, string number)
		{
			return _nextNumberService.LoadPreExistingNumber(null, number, numberType);
		}

		public NextNumberDto GetNextNumber(NumberType numberType, NumberSource? source = null)
		{
			return _nextNumberService.GetNextNumber(null, numberType, source);
		}

		/// <summary>
		/// Only the Type and Number of the given NextNumberDto are used, so nextNumber must be
		/// non-null.
		/// </summary>
		public IEnumerable<DuplicateNumberDto> CheckForDuplicates(NextNumberDto nextNumber)
		{
			return _nextNumberService.OtherInstancesOfNumber(null, nextNumber.Type, nextNumber.Number);
		}

		public NumberSource SwitchNumberingSource(NumberType numberType, NumberSource newSource, string oldNumber)
		{
			return _nextNumberService.SwitchNumberingSource(null, numberType, newSource, oldNumber);
		}

		/// <summary>
		/// Maps to the service's SaveUserNumber, keeping the same argument order.
		/// </summary>
		public void SaveNewUserNumber(NumberType type, string newUserNumber)
		{
			_nextNumberService.SaveUserNumber(null, type, newUserNumber);
		}

		public void NumberWasSaved(NumberType type, NumberSource source, string number)
		{
			_nextNumberService.NumberWasSaved(null, type, source, number);
		}
	}
}
