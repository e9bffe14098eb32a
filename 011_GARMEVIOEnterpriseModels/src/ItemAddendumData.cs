/*
 * Holds extra item details: license plate and its expiration, fuel card, state and country ids,
 * and organization.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class ItemAddendumData
	{
		public Guid ItemId { get; set; }
		public string LicensePlate { get; set; }

		public DateTime? Experation { get; set; }
		public string FuelCard { get; set; }

		public int? StateId { get; set; }

		public int? CountryId { get; set; }

		public string OrgId { get; set; }
	}
}
