/*
 * Defines one lookup by number or barcode and list type within an org, returning KeyValue pairs.
 */
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Entities.Contracts
{
    public interface IEntitySearch
    {
        List<KeyValue> GetEntities(string numberOrBarcode, ListTypes comboType, string orgId);
    }
}
