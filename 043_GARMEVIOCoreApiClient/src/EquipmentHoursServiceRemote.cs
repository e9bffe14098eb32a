/*
 * Reads and saves equipment hour records for an item through the remote EquipmentHoursService.
 * Every call carries the caller's Principal under the key "p" first, then the item ID or the
 * record itself. Each call then goes to the remote method of the same name as the C# method, and
 * the reply is deserialized into EquipmentHoursDto values.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Fleet.Contracts;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Users.Client;

    public class EquipmentHoursServiceRemote : ApiClientBase, IEquipmentHoursService
    {
        public EquipmentHoursServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            this.ServiceName = "EquipmentHoursService";
        }

        /// <summary>
        /// Asks for the current record only. GetEquipmentHoursListByItemId sends the same two keys
        /// but reads a list.
        /// </summary>
        public EquipmentHoursDto GetCurrentEquipmentHoursByItemId(Principal p, Guid itemId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "itemId", itemId);
            var apiMethod = "GetCurrentEquipmentHoursByItemId";
            var result = this.SendRequest<EquipmentHoursDto>(apiMethod, content, true);
            return result;
        }

        public List<EquipmentHoursDto> GetEquipmentHoursListByItemId(Principal p, Guid itemId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "itemId", itemId);
            var apiMethod = "GetEquipmentHoursListByItemId";
            var result = this.SendRequest<List<EquipmentHoursDto>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Saving sends the whole DTO under "equipmentHours" and reads no reply, so the untyped
        /// SendRequest is used.
        /// </summary>
        public void SaveEquipmentHours(Principal p, EquipmentHoursDto equipmentHours)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "equipmentHours", equipmentHours);
            var apiMethod = "SaveEquipmentHours";
            this.SendRequest(apiMethod, content, true);
        }
    }
}
