/*
 * Result of GetNextNumber and GetNextSystemNumber: the proposed number, its source and type,
 * whether user numbers are allowed, and any known duplicates.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Numbering.Contracts
{
	public class NextNumberDto
	{
		public NumberSource Source { get; set; }

		public NumberType Type { get; set; }

		public string Number { get; set; }

		public bool AllowUserNumbers { get; set; }

		public IEnumerable<DuplicateNumberDto> KnownDuplicates { get; set; }

		/// <summary>
		/// Nullable, so an unset value is distinct from false; SetLastNumber takes the same
		/// nullable flag, defaulting to false.
		/// </summary>
		public bool? AllowBlank { get; set; }
	}
}
