/*
 * One entry returned by GetNumbersHistory, recording a number issued for an organisation and type,
 * with its source, user and timestamps.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Numbering.Contracts
{
	// ReSharper disable once UnusedMember.Global
	public class NumberHistoryDto
	{
		public string OrgId { get; set; }

		public NumberType NumberType { get; set; }

		public string Number { get; set; }

		public NumberSource NumberSource { get; set; }

		public Guid UserId { get; set; }

		public DateTimeOffset CreatedOn { get; set; }

		/// <summary>
		/// Nullable, unlike CreatedOn, so an entry can exist without a save time.
		/// </summary>
		public DateTimeOffset? SavedOn { get; set; }

		/// <summary>
		/// Display strings kept alongside the typed NumberType, NumberSource and UserId values.
		/// </summary>
		public string Type { get; set; }

		public string Source { get; set; }

		public string User { get; set; }
	}
}
