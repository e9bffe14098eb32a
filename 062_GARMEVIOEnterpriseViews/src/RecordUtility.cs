/*
 * Translates a record type into the list type that holds records of that kind, through a single
 * static switch. Record types with no list counterpart give null instead of a value, so callers
 * must handle the nullable result.
 */
#region Namespace Dependencies

using GARMEVIO.Enterprise.Models.Common.E;

#endregion

namespace GARMEVIO.Enterprise.Views
{
    /// ------------------------------------------------------------------
    /// Class:	 RecordUtility
    /// <summary>This class provides a set of utilities for dealing with record data.</summary>
    /// ------------------------------------------------------------------
    public class RecordUtility
    {
        /// <summary>
        /// Returns null rather than throwing for any record type not named in a case, so the caller
        /// decides what an unmapped type means.
        /// </summary>
        public static ListType? ToListType(RecordType recordType)
        {
            switch (recordType)
            {
                case RecordType.CarrierRecord:
                    return ListType.Carrier;
                // Both the plain and the async collection records map to the same list. For
                // example, CollectionRecord_Async returns ListType.Collection.
                case RecordType.CollectionRecord:
                case RecordType.CollectionRecord_Async:
                    return ListType.Collection;
                case RecordType.ConsumableRecord:
                    return ListType.Consumable;
                case RecordType.ConsumableTypeRecord:
                    return ListType.ConsumableType;
                case RecordType.DeliveryRecord:
                    return ListType.Delivery;
                case RecordType.EmployeeRecord:
                    return ListType.Employee;
                case RecordType.ItemRecord:
                    return ListType.Item;
                case RecordType.LocationRecord:
                    // The list type here is named Locations, in the plural, unlike the other list
                    // types returned.
                    return ListType.Locations;
                case RecordType.MotivationRecord:
                    return ListType.Motivation;
                case RecordType.MaterialRecord:
                    return ListType.Material;
                case RecordType.OfficeRecord:
                    return ListType.Office;
                case RecordType.PriceRecord:
                    return ListType.Price;
                case RecordType.PriceTypeRecord:
                    return ListType.PriceType;
                case RecordType.ResourceRecord:
                    return ListType.Resource;
                case RecordType.WarehouseRecord:
                    return ListType.Warehouse;
                // This case also catches any record type added later until a matching case is
                // written for it.
                default:
                    return null;
            }
        }
    }
}
