/*
 * Declares builders of the scan box view dataset: from an item number or barcode, from a master,
 * by ids, or converted from a tool browser fill.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IdaScanBoxView
    {
        dsScanBoxView ReturnScanBoxView(AssetType assetType, string itemNumOrBarcode);

        dsScanBoxView ReturnScanBoxViewMasters(Guid masterId);
        dsScanBoxView ReturnScanBoxViewMasters(String input);

        dsScanBoxView ReturnScanBoxViewById(Guid id);
        /// <summary>
        /// Takes three nullable ids, so callers can pass any mix of master, item and kit.
        /// </summary>
        dsScanBoxView ReturnScanBoxViewById(Guid? masterId, Guid? itemId, Guid? kitId);

        dsScanBoxView ToScanBoxView(dsToolBrowserFill tbFillData);
    }

}
