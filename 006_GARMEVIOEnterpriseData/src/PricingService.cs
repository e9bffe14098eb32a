/*
 * Exposes vendor pricing operations to the Enterprise layer as JSON strings and times most calls
 * under named metrics through the stats collector. Most reads serialize the service result,
 * PushImportItem deserializes an item before saving it, and ProcessFile drives a file import from
 * the integration lookup through saving, parsing and model matching.
 */
using GARMEVIO.Library.Metrics;
using GARMEVIO.Library.Share;
using GARMEVIO.VendorPricing.Contracts.Dto;
using GARMEVIO.VendorPricing.Contracts.Enums;
using GARMEVIO.VendorPricing.Contracts.Interfaces;
using Json = GARMEVIO.Enterprise.Share.Json;

namespace GARMEVIO.Enterprise.Data
{
	using System;
	using GARMEVIO.Enterprise.Data.Interfaces;

	public class PricingService : IPricingService
	{
		private readonly IPriceIntegrationService _priceIntegrationService;
		private readonly IPriceImportService _priceImportService;
		private readonly IPriceImportItemService _priceImportItemService;
		private readonly IPriceCategoryService _priceCategoryService;
		private readonly IPricingFileProcessor _fileProcessor;
		private readonly IModelMatchWorker _modelMatchWorker;

		private readonly IStatsCollector _stats;
		private readonly IPriceService _prices;

		public PricingService(IPriceIntegrationService priceIntegrationService, IPriceImportService priceImportService, IPriceImportItemService priceImportItemService, IPriceCategoryService priceCategoryService, IPricingFileProcessor fileProcessor, IModelMatchWorker modelMatchWorker, IStatsCollector stats, IPriceService prices)
		{
			_priceIntegrationService = priceIntegrationService;
			_priceImportService = priceImportService;
			_priceImportItemService = priceImportItemService;
			_priceCategoryService = priceCategoryService;
			_fileProcessor = fileProcessor;
			_modelMatchWorker = modelMatchWorker;
			_stats = stats;
			_prices = prices;
		}

		/// <summary>
		/// Deserialization happens before the timer starts, so the price.item.push metric covers
		/// only the save.
		/// </summary>
		public void PushImportItem(string orgId, string itemJson)
		{
			var item = Json.Deserialize<PriceImportItemDto>(itemJson);
			using (_stats.Time("price.item.push"))
			{
				_priceImportItemService.Save(orgId, item);
			}
		}

		public string GetIntegrations(string orgId)
		{
			// Serialization runs inside the using block, so each read metric counts JSON time as
			// well as the service call.
			using (_stats.Time("price.integration.get"))
			{
				return Json.Serialize(_priceIntegrationService.GetPriceIntegrations(orgId));
			}
		}

		public string GetCurrentImport(string orgId, Guid integrationId)
		{
			using (_stats.Time("price.import.getCurrent"))
			{
				return Json.Serialize(_priceImportService.GetCurrent(orgId, integrationId));
			}
		}

		public string GetCategories(string orgId, Guid importId)
		{
			using (_stats.Time("price.category.get"))
			{
				return Json.Serialize(_priceCategoryService.GetCategories(orgId, importId));
			}
		}

		public string GetDetailedImportItems(string orgId, Guid importId)
		{
			using (_stats.Time("price.item.getMultipleReadDtos"))
			{
				return Json.Serialize(_priceImportItemService.GetPriceImportReadItems(orgId, importId));
			}
		}

		public string GetDetailedImportItemsByCategory(string orgId, Guid importId, Guid priceCategoryId)
		{
			using (_stats.Time("price.item.getMultipleReadDtosByCategory"))
			{
				return Json.Serialize(_priceImportItemService.GetPriceImportReadItems(orgId
					, importId
					, priceCategoryId));
			}
		}

		/// <summary>
		/// Every argument is asserted before timing starts, and a vendor with no price integration
		/// raises ArgumentException before anything is saved.
		/// </summary>
		public string ProcessFile(string orgId, Guid userId, Guid vendorId, string filename, string fileContents)
		{
			orgId.AssertNotNullOrWhitespace();
			userId.AssertNotEmpty();
			vendorId.AssertNotEmpty();
			filename.AssertNotNullOrWhitespace();
			fileContents.AssertNotNullOrWhitespace();

			using (_stats.Time("price.file.import"))
			{
				var integration = _priceIntegrationService.GetPriceIntegrationByVendor(orgId, vendorId);
				if (integration == null)
				{
					throw new ArgumentException("Vendor doesn't have a price integration");
				}

				// The import is saved first with EffectiveOn null, so it is already recorded if
				// file processing then throws or reports a status other than Success.
				var priceImport = new PriceImportDto
				{
					EffectiveOn = default(DateTimeOffset?)
				  , ImportedByEntityId = userId
				  , Filename = filename
				  , ImportedOn = DateTimeOffset.UtcNow
				  , IsDeleted = false
				  , IsInactive = false
				  , OrgId = orgId
				  , PriceImportId = Guid.NewGuid()
				  , PriceIntegrationId = integration.PriceIntegrationId
				};

				_priceImportService.Save(orgId, priceImport);

				// The parse is tied to the new import through its PriceImportId, together with the
				// org and the user.
				var fileReadResultDto = _fileProcessor.ProcessFile(orgId, userId, priceImport.PriceImportId, fileContents);

				// Only on Success is the import made effective: it is stamped with its own
				// ImportedOn, saved a second time and passed to model matching. Any other status
				// leaves EffectiveOn null and skips matching, but the result is still serialized
				// and returned.
				if (fileReadResultDto.Status == FileProcessStatus.Success)
				{
					priceImport.EffectiveOn = priceImport.ImportedOn;
					_priceImportService.Save(orgId, priceImport);

					_modelMatchWorker.Match(orgId, priceImport.PriceImportId);
				}

				return Json.Serialize(fileReadResultDto);
			}
		}

		/// <summary>
		/// Neither timed nor serialized; the nullable price comes straight from the price service.
		/// </summary>
		public decimal? GetLatestVendorPrice(string orgId, Guid vendorId, Guid modelId) => _prices.FetchVendorPrice(orgId, vendorId, modelId);
	}
}
