/*
 * InventoryManager contract. It starts four CSV builds from a settings id, syncs one thing by
 * name, sends items by their Guids, maps everything for a setting, and sets up and looks up
 * settings.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts.InventoryManager {
    public interface IInventoryManagerService {
        Guid BeginGetCategoriesCsv(Guid settingsId);
        Guid BeginGetEmployeesCsv(Guid settingsId);
        Guid BeginGetLocationsCsv(Guid settingsId);
        Guid BeginGetItemsCsv(Guid settingsId);
        void SyncThing(Guid settingsId, string thingName);
        void SendItems(Guid settingsId, List<Guid> twItemIds);
        void MapAll(Guid settingsId);
        /// <summary>
        /// Reports success as a bool. The base URL and the service name default to null.
        /// </summary>
        bool TrySetupSettings(string orgId, string apiUsername, string apiPassword, string apiBaseUrl = null, string apiServiceName = null);
        /// <summary>
        /// All filters are optional, and isDeleted defaults to false rather than null.
        /// </summary>
        List<InventoryManagerSettings> GetSettings(Guid? id = null, string orgId = null, bool? isDeleted = false);
        /// <summary>
        /// Returns a bool and hands the parsed value back through the out parameter.
        /// </summary>
        bool TryParseUsn(string input, out InventoryManagerUsn usn);
        void SendNewItem(Guid settingsId, Guid twItemId);
    }
}
