using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Users.Client;
using GARMEVIO.CustomFields.Contracts;
using System.Data;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// This class is used to make calls to remote endpoints using the URL helpers in the ApiUrl.
	/// This class should be used in conjunction with Ninject so that the bindings may be referenced
	/// in code allowing consuming projects to change them as necessary for various scenarios.
	/// </summary>
	public class CustomFieldsServiceRemote : ApiClientBase, ICustomFieldsService
	{
        /// <summary>
        /// Create a new instance of the CustomFieldsServiceRemote class with injected URL helper and Authentication Token.
        /// </summary>
        /// <param name="apiUrl">URL Helper to build remote paths.</param>
        /// <param name="authToken">API Authentication Token.</param>
        public CustomFieldsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Every call in this proxy is routed under CustomFieldsService.
            ServiceName = "CustomFieldsService";
        }
        public void SaveCustomField(GARMEVIO.Users.Client.Principal p, CustomFieldDto field)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<CustomFieldDto>(d1, "field", field);
            string text1 = "SaveCustomField";
            base.SendRequest(text1, d1, true);
        }

        public void SaveCustomFieldList(GARMEVIO.Users.Client.Principal p, List<CustomFieldDto> fields)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto>>(d1, "fields", fields);
            string text1 = "SaveCustomFieldList";
            base.SendRequest(text1, d1, true);
        }

        /// <summary>
        /// This overload and the obsolete one taking definition ids both name "GetCustomFields";
        /// they differ only in sending "parentId" versus "customFieldDefinitionIds".
        /// </summary>
        public List<CustomFieldDto> GetCustomFields(GARMEVIO.Users.Client.Principal p, Guid parentId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<Guid>(d1, "parentId", parentId);
            string text1 = "GetCustomFields";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto>>(text1, d1, true);
            return list1;
        }

        /// <summary>
        /// This overload and the obsolete orgId one both name "GetCustomFieldViews"; only this one
        /// sends "p" and "parentId", the other sends "orgId".
        /// </summary>
        public List<CustomFieldViewDto> GetCustomFieldViews(GARMEVIO.Users.Client.Principal p, string table, Guid parentId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<string>(d1, "table", table);
            base.AppendContent<Guid>(d1, "parentId", parentId);
            string text1 = "GetCustomFieldViews";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto>>(text1, d1, true);
            return list1;
        }

        public void SaveCustomFieldViews(GARMEVIO.Users.Client.Principal p, List<CustomFieldViewDto> fields)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto>>(d1, "fields", fields);
            string text1 = "SaveCustomFieldViews";
            base.SendRequest(text1, d1, true);
        }

        /// <summary>
        /// This overload and the obsolete orgId one both name "GetCustomFieldDefinitions"; they are
        /// told apart by whether "p" or "orgId" arrives with "tableName".
        /// </summary>
        public List<CustomFieldDefinitionDto> GetCustomFieldDefinitions(GARMEVIO.Users.Client.Principal p, string tableName)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<string>(d1, "tableName", tableName);
            string text1 = "GetCustomFieldDefinitions";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto>>(text1, d1, true);
            return list1;
        }

        public void SaveCustomFieldDefinition(GARMEVIO.Users.Client.Principal p, CustomFieldDefinitionDto definition)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<CustomFieldDefinitionDto>(d1, "definition", definition);
            string text1 = "SaveCustomFieldDefinition";
            base.SendRequest(text1, d1, true);
        }

        public List<CustomFieldDefinitionDto> GetAllCustomFieldDefinitions(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            string text1 = "GetAllCustomFieldDefinitions";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto>>(text1, d1, true);
            return list1;
        }

        public List<CustomFieldDataTypeDto> GetCustomFieldDataTypes(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            string text1 = "GetCustomFieldDataTypes";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDataTypeDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDataTypeDto>>(text1, d1, true);
            return list1;
        }

        public List<CustomFieldTableDto> GetCustomFieldTables(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            string text1 = "GetCustomFieldTables";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldTableDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldTableDto>>(text1, d1, true);
            return list1;
        }

        [Obsolete]
        public List<CustomFieldDto> GetCustomFields(GARMEVIO.Users.Client.Principal p, List<Guid> customFieldDefinitionIds)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<System.Collections.Generic.List<System.Guid>>(d1, "customFieldDefinitionIds", customFieldDefinitionIds);
            string text1 = "GetCustomFields";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto>>(text1, d1, true);
            return list1;
        }

        [Obsolete]
        public void AddCustomFieldColumns(GARMEVIO.Users.Client.Principal p, Dictionary<string, string> currentColumns, Dictionary<int, string> linkedTableIdColumns)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            // Dictionaries are serialized whole under one key each; linkedTableIdColumns uses int
            // keys, so the remote side must accept integer dictionary keys.
            base.AppendContent<Dictionary<string, string>>(d1, "currentColumns", currentColumns);
            base.AppendContent<Dictionary<int, string>>(d1, "linkedTableIdColumns", linkedTableIdColumns);
            string text1 = "AddCustomFieldColumns";
            base.SendRequest(text1, d1, true);
        }

        [Obsolete]
        public void AddCustomFieldValues(GARMEVIO.Users.Client.Principal p, DataTable table, Dictionary<int, string> linkedTableIdColumns)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            // A DataTable goes through AppendDataTable rather than AppendContent, so it gets its
            // own serialization in the base class.
            base.AppendDataTable(d1, "table", table);
            base.AppendContent<System.Collections.Generic.Dictionary<int, string>>(d1, "linkedTableIdColumns", linkedTableIdColumns);
            string text1 = "AddCustomFieldValues";
            base.SendRequest(text1, d1, true);
        }

        [Obsolete]
        public List<CustomFieldViewDto> GetCustomFieldViews(string orgId, string table)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<string>(d1, "table", table);
            string text1 = "GetCustomFieldViews";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto>>(text1, d1, true);
            return list1;
        }

        [Obsolete]
        public List<CustomFieldDefinitionDto> GetCustomFieldDefinitions(string orgId, string tableName)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<string>(d1, "tableName", tableName);
            string text1 = "GetCustomFieldDefinitions";
            // The reply is deserialized into a list of CustomFieldDefinitionDto, the same type the
            // Principal overload returns.
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto>>(text1, d1, true);
            return list1;
        }
    }
}
