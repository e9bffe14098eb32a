/*
 * Declares a factory for four BrowserCriteria presets; of these, only CreateScanbox carries its
 * own TWExport mark.
 */
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IBrowserCriteriaFactory
	{
		BrowserCriteria Create();
		BrowserCriteria CreateKitContents();
		BrowserCriteria CreateLeastRestrictive();
		[TWExport]
		BrowserCriteria CreateScanbox();
	}
}
