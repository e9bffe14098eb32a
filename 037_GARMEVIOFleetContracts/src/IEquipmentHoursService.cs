/*
 * Declares the equipment hours operations for one item: read its current reading, read its list of
 * readings, and save a reading. Each method takes the caller's Principal first.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Fleet.Contracts
{
    [TWExport]
    public interface IEquipmentHoursService
    {
        [TWExport]
        EquipmentHoursDto GetCurrentEquipmentHoursByItemId(Principal p, Guid itemId);

        [TWExport]
        List<EquipmentHoursDto> GetEquipmentHoursListByItemId(Principal p, Guid itemId);

        [TWExport]
        void SaveEquipmentHours(Principal p, EquipmentHoursDto equipmentHours);
    }
}
