/*
 * Defines a single query returning EntityDto rows for a Principal, optionally filtered by
 * EntityType and number; includeDeleted defaults to true.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Entities.Contracts
{
    public interface IEntityNumbersService
    {
        List<EntityDto> GetEntityNumbers(Principal p, EntityType? type = null, string number = null, bool includeDeleted = true);
    }
}
