/*
 * Pairs a category name with a count for grouped search results.
 */
namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos
{
	public class CategoryGroup
	{
		public string Category { get; set; }

		public int Count { get; set; }
	}
}
