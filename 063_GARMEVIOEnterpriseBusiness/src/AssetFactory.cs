/*
 * Builds Asset objects in two ways: from scan-box or kit-contents view rows, pairing a key made by
 * InventoryKeyFactory with the row's item type, or by passing inventory keys to the
 * IAssetFactoryAdapter resolved from Ioc on each call. The private constructor leaves only the
 * static Create overloads.
 */
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using System.Collections.Generic;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business
{
    public class AssetFactory
    {
        private AssetFactory()
        { }


        public static Asset Create(Models.DataSets.Views.dsScanBoxView.ScanBoxViewRow row)
        {
            return new Asset(InventoryKeyFactory.Create(row), new AssetInfo(row.itemType));
        }

        public static Asset Create(Models.DataSets.dsKitContentsView.KitContentsViewRow row)
        {
            return new Asset(InventoryKeyFactory.Create(row), new AssetInfo(row.itemType));
        }

        public static Asset Create(InventoryKey key)
        {
            return Ioc.Resolve<IAssetFactoryAdapter>().Create(key);
        }

        public static List<Asset> Create(List<InventoryKey> keys)
        {
            return Ioc.Resolve<IAssetFactoryAdapter>().Create(keys);
        }
    }
}
