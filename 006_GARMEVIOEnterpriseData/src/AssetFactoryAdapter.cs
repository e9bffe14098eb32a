/*
 * Creates stock assets for the current organization through the stock service and maps them back
 * into enterprise asset models. Keys are converted to the stock contract form on the way in. Each
 * returned asset is rebuilt from its converted key and its item type id only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Stock.Contracts;
using Asset = GARMEVIO.Enterprise.Models.Common.Asset;
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;
using AssetInfo = GARMEVIO.Enterprise.Models.Common.AssetInfo;

namespace GARMEVIO.Enterprise.Data
{
    public class AssetFactoryAdapter : IAssetFactoryAdapter
    {
        private readonly IAssetsService _assets;

        public AssetFactoryAdapter(IAssetsService assets)
        {
            _assets = assets;
        }

        public Asset Create(InventoryKey key)
        {
            var asset = _assets.Create(UserInfo.OrgId, InventoryKeyConverter.Convert(key));
            return ToEnterpriseAsset(asset);
        }

        /// <summary>
        /// Converts every key first and then makes a single batch call. The returned list follows
        /// whatever order and count the service gives back.
        /// </summary>
        public List<Asset> Create(List<InventoryKey> keys)
        {
            var assetKeys = keys.Select(InventoryKeyConverter.Convert).ToList();
            var assets = _assets.Create(UserInfo.OrgId, assetKeys);

            return assets.Select(ToEnterpriseAsset).ToList();
        }

        private static Asset ToEnterpriseAsset(GARMEVIO.Stock.Contracts.Asset asset)
        {
            return new Asset(
                InventoryKeyConverter.Convert(asset.Key),
                new AssetInfo(asset.Info.ItemTypeId)
            );
        }
    }
}
