/*
 * Describes one row of a tool browser. The class carries UseSource, and every property except
 * OrgId carries a Source string in table.column form, such as "Items.barCode" for BarCode. Those
 * strings name columns of Items, assignment, Descriptions, MasterCategories, Masters or
 * StatusCodes.
 */
using GARMEVIO.Enterprise.Models.Common.Attributes;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
	[UseSource]
	public class ToolBrowserDto
	{
		[Source("Items.itemid")]
		public System.Guid id { get; set; }

		[Source("assignment.stockpoint")]
		public bool AssignmentIsStockpoint { get; set; }

		[Source("assignment.description")]
		public string AssignedTo { get; set; }

		[Source("Descriptions.description")]
		public string Description { get; set; }

		[Source("Items.barCode")]
		public string BarCode { get; set; }

		[Source("Items.serialNumber")]
		public string SerialNumber { get; set; }

		[Source("Items.itemNumber")]
		public string ItemNumber { get; set; }

		[Source("Items.meterLevel")]
		public string MeterLevel { get; set; }

		[Source("Items.deleted")]
		public bool Deleted {get;set;}

		/// <summary>
		/// Lookup the MasterCategories description
		/// </summary>
		[Source("MasterCategories.description")]
		public string Category { get; set; }

		[Source("Masters.Model")]
		public string Model { get; set; }

		[Source("Masters.itemTypeId")]
		public byte? ItemTypeId { get; set; }

		[Source("Masters.itemType")]
		public string ItemType { get; set; }

		[Source("StatusCodes.description")]
		public string Status { get; set; }

		/// <summary>
		/// The only property without a Source attribute, so no table column is named for it.
		/// </summary>
		public string OrgId { get; set; }
	}
}
