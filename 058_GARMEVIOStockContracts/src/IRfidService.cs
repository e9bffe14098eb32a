/*
 * Maps RFID strings to item ids within an org in both directions, with an optional stockpoint on
 * save.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public interface IRfidService
    {
        void SaveRfid(string rfid, string orgId, Guid itemId, Guid? stockpointId = null);

        Guid? GetItemIdByRfid(string rfid, string orgId);

        string GetRfidByItemId(string orgId, Guid itemId);
    }
}
