/*
 * Pairs a manufacturer name with a count for grouped search results.
 */
namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos
{
	public class ManufacturerGroup
	{
		public string Manufacturer { get; set; }

		public int Count { get; set; }
	}
}
