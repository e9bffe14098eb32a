/*
 * Declares creating material stock, either for an existing master or together with a new model,
 * and stocking an existing item at a location.
 */
using System;
using GARMEVIO.Metrics.Contracts;

namespace GARMEVIO.Stock.Contracts
{
	public interface IMaterialsService
	{
		/// <summary>
		/// In both create methods, itemId and createdOn default to null and stockItem defaults to
		/// true.
		/// </summary>
		void CreateNew(string orgId,
							Guid createdById,
							Source source,
							Guid stockLocationId,
							Guid masterId,
							int quantity,
							string itemNumber = null,
							string barcode = null,
							DateTime? createdOn = null,
							Guid? itemId = null,
							bool stockItem = true);

		/// <summary>
		/// Unlike CreateNew, this takes the model fields itself as type, number, category and
		/// description; masterId is optional.
		/// </summary>
		void CreateNewWithModel(string orgId,
							Guid createdById,
							Source source,
							Guid stockLocationId,
							string itemType,
							string masterNumber,
							Guid categoryId,
							Guid descriptionId,
							int quantity,
							Guid? masterId = null,
							string model = null,
							Guid? manufacturerId = null,
							string upc = null,
							string bin = null,
							string itemNumber = null,
							string barcode = null,
							string serialNumber = null,
							DateTime? createdOn = null,
							Guid? itemId = null,
							bool stockItem = true);

		/// <summary>
		/// Takes a rootSp Guid in addition to the stock location, and createdOn must be passed,
		/// even if null.
		/// </summary>
		void StockItem(string orgId,
							DateTime? createdOn,
							Guid itemId,
							Guid stockLocationId,
							Guid rootSp,
							int quantity);
	}
}
