/*
 * Declares the contract for description records: text lookup by id, filtered reads, insert,
 * update, delete and in-use checks, keyed lists by ListTypes, table extension, DataSet and
 * DataTable updates, saves that name the AddDescriptions and EditDescriptions permissions, and
 * lookup of an id by text and type. Reads come as a Principal overload marked with TWExport and an
 * orgId overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Dto;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IDescriptionsService
    {
        [TWExport(requireAuthentication: true)]
        string GetDescription(Principal p, Guid descriptionId);

        string GetDescription(string orgId, Guid descriptionId);

        /// <summary>
        /// The deletion filter here is excludeDeleted, the opposite sense of the includeDeleted
        /// flags in the other services.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        List<DescriptionDto> Get(Principal p, string desc = null, Guid[] ids = null, bool excludeDeleted = false);

        List<DescriptionDto> Get(string orgId, string desc = null, Guid[] ids = null, bool excludeDeleted = false);

        void InsertDescription(Guid id, string desc, string type, string orgId);

        List<KeyValue> List(string orgId, ListTypes listType, string query);

        /// <summary>
        /// Update returns a Guid and Delete returns a bool, and both take the acting user's id
        /// directly.
        /// </summary>
        Guid Update(Guid userId, string userDescription, DescriptionDto descriptionDto);

        bool Delete(Guid userId, DescriptionDto descriptionDto);

        [TWExport(requireAuthentication: true)]
        void DeleteList(Principal p, IEnumerable<DescriptionDto> descriptions);


        /// <summary>
        /// descriptionType is a plain string rather than the DescriptionType enum.
        /// </summary>
        bool InUse(string orgId, string descriptionType, Guid descriptionId);

        DataTable Extend(string orgId, DataTable table, bool includeDescription = false,
            string descriptionColumnName = "description", string descriptionIdKey = "descriptionId");

        void Update(DataSet ds);
        /// <summary>
        /// This variant takes a single DataTable, while Update takes a DataSet.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        void UpdateDescriptions(Principal p, DataTable table);

        void UpdateDescriptions(DataTable table);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddDescriptions", "EditDescriptions" })]
        void Save(Principal principal, DescriptionDto description);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddDescriptions", "EditDescriptions" })]
        void SaveList(Principal principal, List<DescriptionDto> descriptions);

        /// <summary>
        /// Takes a Principal but has no TWExport attribute.
        /// </summary>
        bool Exists(Principal principal, Guid descriptionId);

        /// <summary>
        /// Returns null when no id is produced, as the nullable Guid allows.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        Guid? GetDescriptionIdByString(Principal p, string description, string type);

        /// <summary>
        /// The method name is spelled DeleteDesciptionById, and callers must use that spelling.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        bool DeleteDesciptionById(Principal p, Guid Id);

    }
}
