/*
 * Declares the contract for item classes within an organisation: lookup by Guid, description
 * lookups, insert and save, delete and active flags, table extension, and search. Get has a
 * Principal overload marked with TWExport and an orgId overload without it. Save names the
 * AddClasses and EditClasses permissions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IClassService
    {
        [TWExport(requireAuthentication: true)]
        List<ItemClassDto> Get(Principal p, params Guid[] ids);

        List<ItemClassDto> Get(string orgId, params Guid[] ids);

        /// <summary>
        /// Parameter order differs between these two lookups: itemClassId comes before orgId here,
        /// while GetDescriptions takes orgId first.
        /// </summary>
        string GetDescription(Guid itemClassId, string orgId);

        Dictionary<Guid, string> GetDescriptions(string orgId, List<Guid> classIds);

        void Insert(string orgId, Guid itemClassId, string itemClassNumber, string description,
            Guid createdById, string createdBy, DateTime createdOn);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddClasses", "EditClasses" })]
        void Save(Principal principal, ItemClassDto itemClass);

        void SetDeleted(string orgId, Guid itemClassId, Guid userId, string userName, DateTime modifiedOn, bool deleted);

        void SetActive(string orgId, Guid itemClassId, Guid userId, string userName, DateTime modifiedOn, bool active);

        /// <summary>
        /// includeNumber pairs with numberColumnName and includeDescription with
        /// descriptionColumnName. The id column defaults to classId.
        /// </summary>
        DataTable Extend(string orgId, DataTable table,
            bool includeNumber = false, bool includeDescription = false,
            string numberColumnName = "classNumber", string descriptionColumnName = "itemClass",
            string classIdKey = "classId");
        
        /// <summary>
        /// Both filters default to null, so a call with only orgId supplies no number or
        /// description.
        /// </summary>
        List<ItemClassDto> Find(string orgId, string number = null, string description = null);
    }
}
