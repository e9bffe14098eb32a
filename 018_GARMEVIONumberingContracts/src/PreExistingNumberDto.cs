/*
 * Result of LoadPreExistingNumber: the source of an existing number and whether user numbers are
 * allowed.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Numbering.Contracts
{
	public class PreExistingNumberDto
	{
		public NumberSource Source { get; set; }

		public bool AllowUserNumbers { get; set; }
	}
}
