/*
 * Exposes description lookup, editing and deletion as remote calls, implementing the interface
 * from GARMEVIO.Lists.Contracts by its full name. Every method builds fresh content with
 * GetContents and appends each argument under its parameter's name, with tables and data sets
 * going through AppendDataTable and AppendDataSet. It then sends a fixed action name. Reads ask
 * SendRequest for a typed result such as a string, a list of DescriptionDto, a Guid, a nullable
 * Guid or a bool, while writes call the non-generic SendRequest. Many queries exist twice, as a
 * Principal form and an Obsolete orgId form sharing one action name.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using GARMEVIO.Library.Http;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class DescriptionsServiceRemote: ApiClientBase, GARMEVIO.Lists.Contracts.IDescriptionsService
    {
        public DescriptionsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Assigned once after the base constructor. No method here changes it.
            ServiceName = "DescriptionsService";
        }

        /// <summary>
        /// Sends the Principal under p and the id under descriptionId, then reads the answer back
        /// as a string.
        /// </summary>
        public string GetDescription(Principal p, Guid descriptionId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(descriptionId), descriptionId);

            var actionName = "GetDescription";
            // The string is returned exactly as SendRequest<string> yields it; no default is
            // substituted here.
            return this.SendRequest<string>(actionName, content);
        }

        /// <summary>
        /// Same action name as the Principal overload above, with the organisation sent as a string
        /// under orgId instead.
        /// </summary>
        [Obsolete]
        public string GetDescription(string orgId, Guid descriptionId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(descriptionId), descriptionId);

            var actionName = "GetDescription";
            return this.SendRequest<string>(actionName, content);
        }

        /// <summary>
        /// All four filters are appended together. None is dropped or defaulted here when desc or
        /// ids is null or empty.
        /// </summary>
        public List<GARMEVIO.Lists.Contracts.DescriptionDto> Get(Principal p, string desc, Guid[] ids, bool excludeDeleted)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(desc), desc);
            this.AppendContent(content, nameof(ids), ids);
            this.AppendContent(content, nameof(excludeDeleted), excludeDeleted);

            var actionName = "Get";
            return this.SendRequest<List<GARMEVIO.Lists.Contracts.DescriptionDto>>(actionName, content);
        }

        [Obsolete]
        public List<GARMEVIO.Lists.Contracts.DescriptionDto> Get(string orgId, string desc, Guid[] ids, bool excludeDeleted)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(desc), desc);
            this.AppendContent(content, nameof(ids), ids);
            this.AppendContent(content, nameof(excludeDeleted), excludeDeleted);

            var actionName = "Get";
            return this.SendRequest<List<GARMEVIO.Lists.Contracts.DescriptionDto>>(actionName, content);
        }

        [Obsolete]
        public void InsertDescription(Guid id, string desc, string type, string orgId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(id), id);
            this.AppendContent(content, nameof(desc), desc);
            this.AppendContent(content, nameof(type), type);
            this.AppendContent(content, nameof(orgId), orgId);

            var actionName = "InsertDescription";
            this.SendRequest(actionName, content);
        }

        [Obsolete]
        public List<GARMEVIO.Dto.KeyValue> List(string orgId, GARMEVIO.Lists.Contracts.ListTypes listType, string query)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            // listType is an enum from the contracts namespace and is appended like any other
            // value.
            this.AppendContent(content, nameof(listType), listType);
            this.AppendContent(content, nameof(query), query);

            var actionName = "List";
            return this.SendRequest<List<GARMEVIO.Dto.KeyValue>>(actionName, content);
        }

        /// <summary>
        /// Identifies the acting user by userId and userDescription instead of a Principal or
        /// orgId, and reads back a Guid.
        /// </summary>
        [Obsolete]
        public Guid Update(Guid userId, string userDescription, GARMEVIO.Lists.Contracts.DescriptionDto descriptionDto)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(userId), userId);
            this.AppendContent(content, nameof(userDescription), userDescription);
            this.AppendContent(content, nameof(descriptionDto), descriptionDto);

            var actionName = "Update";
            return this.SendRequest<System.Guid>(actionName, content);
        }

        /// <summary>
        /// Reads back a bool from the Delete action, whereas DeleteList below returns nothing.
        /// </summary>
        [Obsolete]
        public bool Delete(Guid userId, GARMEVIO.Lists.Contracts.DescriptionDto descriptionDto)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(userId), userId);
            this.AppendContent(content, nameof(descriptionDto), descriptionDto);

            var actionName = "Delete";
            return this.SendRequest<bool>(actionName, content);
        }

        /// <summary>
        /// Accepts any IEnumerable of descriptions and hands it to AppendContent as given, without
        /// turning it into a list first.
        /// </summary>
        public void DeleteList(Principal p, IEnumerable<GARMEVIO.Lists.Contracts.DescriptionDto> descriptions)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(descriptions), descriptions);

            var actionName = "DeleteList";
            this.SendRequest(actionName, content);
        }

        [Obsolete]
        public bool InUse(string orgId, string descriptionType, Guid descriptionId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(descriptionType), descriptionType);
            this.AppendContent(content, nameof(descriptionId), descriptionId);

            var actionName = "InUse";
            return this.SendRequest<bool>(actionName, content);
        }

        /// <summary>
        /// Follows the department Extend pattern but has a single include flag and a single column
        /// name. The table goes through AppendDataTable.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable Extend(string orgId, System.Data.DataTable table, bool includeDescription, string descriptionColumnName, string descriptionIdKey)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendDataTable(content, nameof(table), table);
            this.AppendContent(content, nameof(includeDescription), includeDescription);
            this.AppendContent(content, nameof(descriptionColumnName), descriptionColumnName);
            this.AppendContent(content, nameof(descriptionIdKey), descriptionIdKey);

            var actionName = "Extend";
            return this.SendRequestReturnDataTable(actionName, content);
        }

        /// <summary>
        /// Uses the same action name as the Guid-returning Update above, but sends a DataSet under
        /// ds and reads nothing back.
        /// </summary>
        [Obsolete]
        public void Update(System.Data.DataSet ds)
        {
            var content = this.GetContents();
            this.AppendDataSet(content, nameof(ds), ds);

            var actionName = "Update";
            this.SendRequest(actionName, content);
        }

        /// <summary>
        /// Sends the Principal under p and the table under table. The Obsolete overload below sends
        /// the table alone.
        /// </summary>
        public void UpdateDescriptions(GARMEVIO.Users.Client.Principal p, System.Data.DataTable table)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendDataTable(content, nameof(table), table);

            var actionName = "UpdateDescriptions";
            this.SendRequest(actionName, content);
        }

        [Obsolete]
        public void UpdateDescriptions(System.Data.DataTable table)
        {
            var content = this.GetContents();
            this.AppendDataTable(content, nameof(table), table);

            var actionName = "UpdateDescriptions";
            this.SendRequest(actionName, content);
        }

        /// <summary>
        /// Save and SaveList send the Principal under the key principal, unlike the query methods
        /// here, which use p.
        /// </summary>
        public void Save(GARMEVIO.Users.Client.Principal principal, GARMEVIO.Lists.Contracts.DescriptionDto description)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(principal), principal);
            this.AppendContent(content, nameof(description), description);

            var actionName = "Save";
            this.SendRequest(actionName, content);
        }

        public void SaveList(GARMEVIO.Users.Client.Principal principal, List<GARMEVIO.Lists.Contracts.DescriptionDto> descriptions)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(principal), principal);
            this.AppendContent(content, nameof(descriptions), descriptions);

            var actionName = "SaveList";
            this.SendRequest(actionName, content);
        }

        /// <summary>
        /// Marked Obsolete even though it takes a Principal. The bool comes straight from
        /// SendRequest&lt;bool&gt;.
        /// </summary>
        [Obsolete]
        public bool Exists(Principal principal, Guid descriptionId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(principal), principal);
            this.AppendContent(content, nameof(descriptionId), descriptionId);

            var actionName = "Exists";
            return this.SendRequest<bool>(actionName, content);
        }

        /// <summary>
        /// Requested as Guid?, so the result may be null and callers must check HasValue before
        /// using it.
        /// </summary>
        public Guid? GetDescriptionIdByString(Principal p, string description, string type)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(description), description);
            this.AppendContent(content, nameof(type), type);

            var actionName = "GetDescriptionIdByString";
            return this.SendRequest<Guid?>(actionName, content);
        }

        public bool DeleteDesciptionById(Principal p, Guid Id)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            // The id is sent under the key Id, with a capital I, because nameof keeps the
            // parameter's exact casing.
            this.AppendContent(content, nameof(Id), Id);

            var actionName = "DeleteDesciptionById";
            return this.SendRequest<bool>(actionName, content);
        }
    }
}
