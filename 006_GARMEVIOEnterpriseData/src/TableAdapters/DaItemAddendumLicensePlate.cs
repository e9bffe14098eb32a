/*
 * Reads and writes an item's license plate addendum through the items service, translating between
 * the client ItemAddendumData model and the service ItemAddendumDto. GetData builds the model,
 * Insert and Update convert it back through Convert, and Exists checks for a stored addendum.
 * Every call uses the organization in UserInfo.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaItemAddendumLicensePlate : IDaItemAddendumLicensePlate
    {
        private readonly IItemsService _items;

        public DaItemAddendumLicensePlate(IItemsService items)
        {
            _items = items;
        }

        public bool Exists(Guid itemId)
        {
            return _items.ItemAddendumExists(UserInfo.OrgId, itemId);
        }

        /// <summary>
        /// Always returns an object with ItemId and OrgId set. When the service returns null, the
        /// other fields keep their defaults, so this result alone does not show whether an addendum
        /// exists; Exists answers that separately.
        /// </summary>
        public ItemAddendumData GetData(Guid itemId)
        {
            var data = new ItemAddendumData() { ItemId = itemId, OrgId = UserInfo.OrgId };
            var addendum = _items.GetItemAddendumData(UserInfo.OrgId, itemId);

            if (addendum != null)
            {
                data.LicensePlate = addendum.LicensePlate;
                // The model property is spelled Experation, and it maps to the DTO's Expiration
                // both here and in Convert.
                data.Experation = addendum.Expiration;
                data.FuelCard = addendum.FuelCard;
                data.StateId = addendum.StateId;
                data.CountryId = addendum.CountryId;
            }

            return data;
        }

        public void Insert(ItemAddendumData data)
        {
            _items.InsertItemAddendumData(UserInfo.OrgId, Convert(data));
        }

        public void Update(ItemAddendumData data)
        {
            _items.UpdateItemAddendumData(UserInfo.OrgId, Convert(data));
        }

        /// <summary>
        /// The DTO's OrgId comes from data.OrgId, while Insert and Update pass UserInfo.OrgId as a
        /// separate argument. GetData fills both values from the same source.
        /// </summary>
        private ItemAddendumDto Convert(ItemAddendumData data)
        {
            return new ItemAddendumDto()
            {
                ItemId = data.ItemId,
                LicensePlate = data.LicensePlate,
                Expiration = data.Experation,
                FuelCard = data.FuelCard,
                StateId = data.StateId,
                CountryId = data.CountryId,
                OrgId = data.OrgId
            };
        }
    }
}
