/*
 * Carries one invoice options record for a location: organization and business unit, terms, sales
 * tax, a dunning message, a remittance address and created/modified audit fields.
 */
namespace GARMEVIO.Enterprise.Models.Common.Dto
{
	public class InvoiceOptionsDto
	{
		public string OrganizationId { get; set; }

		public System.Guid InvoiceOptionId { get; set; }

		public System.Guid LocationId { get; set; }

		public string BusinessUnit { get; set; }

		public string SpecialInstructions { get; set; }

		public string Terms { get; set; }

		/// <summary>
		/// A decimal with no unit or range stated.
		/// </summary>
		public decimal SalesTax { get; set; }

		public string DunningMessage { get; set; }

		/// <summary>
		/// This is only a flag; nothing here copies or clears the address fields below when it is
		/// true.
		/// </summary>
		public bool RemittanceSameAsLocation { get; set; }

		public string AddressName { get; set; }

		public string Address1 { get; set; }

		public string Address2 { get; set; }

		public string City { get; set; }

		public string State { get; set; }

		public string Zip { get; set; }

		public string Country { get; set; }

		public System.DateTime CreatedOn { get; set; }

		public System.Guid CreatedById { get; set; }

		public string CreatedBy { get; set; }

		public System.DateTime ModifiedOn { get; set; }

		public string ModifiedBy { get; set; }

		public System.Guid ModifiedById { get; set; }
	}
}
