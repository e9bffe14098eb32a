/*
 * Loads the addendum data for one item when constructed and writes it back on Update. A record
 * that does not exist yet is inserted only if at least one field has a value. An existing record
 * is always updated, even when every field is empty.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Business
{
    public class ItemAddendum
    {
        public ItemAddendumData Data { get; }

        private readonly IDaItemAddendumLicensePlate _adapter;

        public ItemAddendum(Guid itemId)
        {
            _adapter = Ioc.Resolve<IDaItemAddendumLicensePlate>();
            Data = _adapter.GetData(itemId);
        }

        public void Update()
        {
            if (!_adapter.Exists(Data.ItemId))
            {
                if (IsEmpty()) return;
                _adapter.Insert(Data);
            }
            else
            {
                _adapter.Update(Data);
            }
        }

        /// <summary>
        /// Counts as empty when CountryId, Experation and StateId are null and FuelCard and
        /// LicensePlate are null or empty strings.
        /// </summary>
        private bool IsEmpty()
        {
            if (Data.CountryId != null) return false;
            if (Data.Experation != null) return false;
            if (Data.StateId != null) return false;
            if (!string.IsNullOrEmpty(Data.FuelCard)) return false;
            if (!string.IsNullOrEmpty(Data.LicensePlate)) return false;
            return true;
        }
    }
}
