/*
 * Builds preset BrowserCriteria objects, from the type's defaults up to ones that set
 * IncludeKitContents, IncludeLostFound and all asset types, so callers pick a search scope by
 * choosing a factory method.
 */
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data
{
	public class BrowserCriteriaFactory
	{
		public BrowserCriteria Create()
		{
			return new BrowserCriteria();
		}

		public BrowserCriteria CreateScanbox()
		{
			return new BrowserCriteria
			{
				IncludeKitContents = true,
				IncludeLostFound = true,
				AssetTypes = AssetType.All
			};
		}

		public BrowserCriteria CreateKitContents()
		{
			return new BrowserCriteria
			{
				IncludeKitContents = true,
				AssetTypes = AssetType.All
			};
		}

		/// <summary>
		/// Widest preset: stockpoint filtering and unstocked suppression are turned off, and
		/// deleted records are included.
		/// </summary>
		public BrowserCriteria CreateLeastRestrictive()
		{
			return new BrowserCriteria()
			{
				AssetTypes = AssetType.All,
				FilterBasedOnCurrentStockpoint = false,
				IncludeDeleted = true,
				IncludeKitContents = true,
				IncludeLostFound = true,
				SuppressUnstocked = false
			};
		}
	}
}
