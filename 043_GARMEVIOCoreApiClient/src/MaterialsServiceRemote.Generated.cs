/*
 * Forwards the three IMaterialsService operations to a remote API; all three are marked Obsolete
 * and all are void. Each builds a contents collection from GetContents, appends every argument
 * under its parameter name, and sends it with SendRequest under the method's name and true. No
 * result is read back.
 */
using System;
using System.Dynamic;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Metrics.Contracts;
namespace GARMEVIO.CoreApi.Client
{
	public class MaterialsServiceRemote : ApiClientBase, GARMEVIO.Stock.Contracts.IMaterialsService
	{
		/// <summary>
		/// The constructor passes the URL and token to the base and then names the service after
		/// the interface, without its I.
		/// </summary>
		public MaterialsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base (apiUrl, authToken)
		{
			ServiceName = "MaterialsService";
		}

		/// <inheritdoc/>
		[Obsolete]
		public void CreateNew(string orgId, Guid createdById, Source source, Guid stockLocationId, Guid masterId, int quantity, string itemNumber, string barcode, DateTime? createdOn, Guid? itemId, bool stockItem)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(createdById), createdById);
			// source is a Source value from the contracts and goes through the same AppendContent
			// call as the plain strings and ids.
			AppendContent(contents, nameof(source), source);
			AppendContent(contents, nameof(stockLocationId), stockLocationId);
			AppendContent(contents, nameof(masterId), masterId);
			AppendContent(contents, nameof(quantity), quantity);
			AppendContent(contents, nameof(itemNumber), itemNumber);
			AppendContent(contents, nameof(barcode), barcode);
			// createdOn and itemId are nullable and are appended even when empty; each of the
			// eleven arguments gets its own AppendContent call.
			AppendContent(contents, nameof(createdOn), createdOn);
			AppendContent(contents, nameof(itemId), itemId);
			AppendContent(contents, nameof(stockItem), stockItem);

			SendRequest(nameof(CreateNew), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void CreateNewWithModel(string orgId, Guid createdById, Source source, Guid stockLocationId, string itemType, string masterNumber, Guid categoryId, Guid descriptionId, int quantity, Guid? masterId, string model, Guid? manufacturerId, string upc, string bin, string itemNumber, string barcode, string serialNumber, DateTime? createdOn, Guid? itemId, bool stockItem)
		{
			// All twenty arguments are appended in parameter order, including the optional
			// masterId, manufacturerId, createdOn and itemId. String fields such as upc, bin and
			// serialNumber are sent as given.
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(createdById), createdById);
			AppendContent(contents, nameof(source), source);
			AppendContent(contents, nameof(stockLocationId), stockLocationId);
			AppendContent(contents, nameof(itemType), itemType);
			AppendContent(contents, nameof(masterNumber), masterNumber);
			AppendContent(contents, nameof(categoryId), categoryId);
			AppendContent(contents, nameof(descriptionId), descriptionId);
			AppendContent(contents, nameof(quantity), quantity);
			AppendContent(contents, nameof(masterId), masterId);
			AppendContent(contents, nameof(model), model);
			AppendContent(contents, nameof(manufacturerId), manufacturerId);
			AppendContent(contents, nameof(upc), upc);
			AppendContent(contents, nameof(bin), bin);
			AppendContent(contents, nameof(itemNumber), itemNumber);
			AppendContent(contents, nameof(barcode), barcode);
			AppendContent(contents, nameof(serialNumber), serialNumber);
			AppendContent(contents, nameof(createdOn), createdOn);
			AppendContent(contents, nameof(itemId), itemId);
			AppendContent(contents, nameof(stockItem), stockItem);

			SendRequest(nameof(CreateNewWithModel), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void StockItem(string orgId, DateTime? createdOn, Guid itemId, Guid stockLocationId, Guid rootSp, int quantity)
		{
			// The operation name sent is StockItem, capitalised, which is distinct from the
			// lowercase stockItem flag key that the two create methods append.
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(createdOn), createdOn);
			AppendContent(contents, nameof(itemId), itemId);
			AppendContent(contents, nameof(stockLocationId), stockLocationId);
			AppendContent(contents, nameof(rootSp), rootSp);
			AppendContent(contents, nameof(quantity), quantity);

			SendRequest(nameof(StockItem), contents, true);
		}
	}
}
