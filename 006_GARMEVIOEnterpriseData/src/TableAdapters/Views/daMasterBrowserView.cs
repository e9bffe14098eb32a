/*
 * Builds the master browser DataSet from model records in the current organization, filtered by
 * asset kind, category and manufacturer. GetMastersViewWithVendorInfo adds vendor ids from the
 * current stockpoint's data before filling, and falls back to the plain view when no stockpoint is
 * given. Fill looks up unit-of-measure descriptions in one batched call and writes one row per
 * model.
 */
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    using System;
    using System.Linq;

    using Interfaces.TableAdapters.Views;

    using Lists.Contracts;

    using Models.Common.E;
    using Models.DataSets.Views;

    using Stock.Contracts;

    using AssetKind = Stock.Contracts.AssetKind;

    public class daMasterBrowserView : IdaMasterBrowserView
    {
        public daMasterBrowserView(IModelsService service, IUomService uom, IStockpointDataService stockpoint)
        {
            _service = service;
            _uom = uom;
            _stockpoint = stockpoint;
        }

        public dsMasterBrowserFill GetMastersView(Models.Common.E.AssetKind? type, Guid? categoryId, Guid? manufacturerId)
        {
            // The three leading nulls are passed to FindAll as they are. Only the manufacturer,
            // category and mapped kind filter the results here.
            var models = _service.FindAll(UserInfo.OrgId, null, null, null, manufacturerId, categoryId, MapType(type));

            return Fill(models);
        }

        public dsMasterBrowserFill GetMastersViewWithVendorInfo(Guid? currentStockpointId, Models.Common.E.AssetKind? type, Guid? categoryId, Guid? manufacturerId)
        {
            if (!currentStockpointId.HasValue)
            {
                return GetMastersView(type, categoryId, manufacturerId);
            }

            var models = _service.FindAll(UserInfo.OrgId, null, null, null, manufacturerId, categoryId, MapType(type));
            // The dictionary values are the same ModelDto objects as in models, so setting
            // VendorId below changes what Fill reads. Duplicate model ids make ToDictionary throw.
            var dictionary = models.ToDictionary(model => model.Id);
            var list = _stockpoint.GetByStockpoint(UserInfo.OrgId, currentStockpointId.Value);
            foreach (var stockpointData in list)
            {
                var modelId = stockpointData.ModelId;
                var vendorId = stockpointData.VendorId;
                // Stockpoint records with no vendor, or for models outside the filtered set, are
                // skipped. Models without a matching record keep their own VendorId.
                if (vendorId.HasValue && dictionary.ContainsKey(modelId))
                {
                    dictionary[modelId].VendorId = vendorId.Value;
                }
            }

            return Fill(models);
        }

        /// <summary>
        /// Tool and Materials map to the service's kinds of the same name; a null type or any
        /// unmapped kind becomes null and is passed to FindAll as null.
        /// </summary>
        private AssetKind? MapType(Models.Common.E.AssetKind? type) =>
            type switch
            {
                Models.Common.E.AssetKind.Materials => AssetKind.Materials,
                Models.Common.E.AssetKind.Tool => AssetKind.Tool,
                _ => null
            };

        private dsMasterBrowserFill Fill(System.Collections.Generic.List<Stock.Contracts.ModelDto> models)
        {
            var ds = new dsMasterBrowserFill();
            // Each unit id is requested once: models with units A, A and B ask only for A and B.
            var uoms = _uom.GetUoms(UserInfo.OrgId, (from m in models
                where m.UnitOfMeasureId.HasValue
                select m.UnitOfMeasureId.Value).Distinct().ToArray());
            foreach (var model in models)
            {
                // Nulls become defaults: cost becomes 0, missing manufacturer, vendor or unit ids
                // become Guid.Empty, and a missing unit gets an empty description. First throws if
                // the lookup returned no unit for a model's id.
                ds.MasterBrowserView.AddMasterBrowserViewRow(model.Id, model.Number, model.OrgId, model.ItemType.ToString(), model.Manufacturer, model.Category, model.Model,
                    model.ManufacturerDescription, model.Cost ?? 0m, model.CategoryId, model.ManufacturerId ?? Guid.Empty, model.Description, model.DescriptionId,
                    model.VendorId ?? Guid.Empty, model.UnitOfMeasureId ?? Guid.Empty, model.UnitOfMeasureId.HasValue ? uoms.First(u => u.UomId == model.UnitOfMeasureId.Value).Description : string.Empty,
                    model.ImageUrl);
            }

            // Rows are returned in the Added state because AcceptChanges is not called here.
            return ds;
        }

        private readonly IModelsService _service;
        private readonly IUomService _uom;
        private readonly IStockpointDataService _stockpoint;
    }
}
