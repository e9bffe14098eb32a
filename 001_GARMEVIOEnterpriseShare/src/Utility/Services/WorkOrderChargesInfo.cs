/*
 * Work order subtotals; TotalCharges adds parts, labor and other charges on each read and leaves
 * hours out, e.g. 10 + 20 + 5 = 35.
 */
namespace GARMEVIO.Enterprise.Share.Utility.Services
{
	public struct WorkOrderChargesInfo
	{
		public double SubTotalPartsCharges { get; set; }
		public double SubTotalLaborCharges { get; set; }
		public double SubTotalOtherCharges { get; set; }
		public double SubTotalHours { get; set; }
		public double TotalCharges
		{
			get { return this.SubTotalPartsCharges + this.SubTotalLaborCharges + this.SubTotalOtherCharges; }
		}
	}
}
