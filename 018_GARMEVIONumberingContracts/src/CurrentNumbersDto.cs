/*
 * Holds the current numbering state for one organisation and number type, as returned by
 * GetNumbersCurrent, with separate last-used values for system and user numbers.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Numbering.Contracts
{
	// ReSharper disable once UnusedMember.Global
	public class CurrentNumbersDto
    {
		public string OrgId { get; set; }
		
		public NumberType NumberType { get; set; }

		public string LastUsedSystemNumber { get; set; }
		public string LastUsedUserNumber { get; set; }
	}
}
