/*
 * Forwards the custom field operations of ICustomFieldsService to remote commands through
 * SendRequest. Fields, field views, field definitions, data types and tables are read and saved
 * this way, with every argument added by parameter name to the dictionary from GetContents.
 * GetCustomFields, GetCustomFieldViews and GetCustomFieldDefinitions each have a current overload
 * and one marked [Obsolete] that send the same command name. Only the set of keys in contents
 * tells such a pair apart. One obsolete method takes a System.Data DataTable, which goes through
 * AppendDataTable instead of AppendContent.
 */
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
            // ServiceName is assigned in the constructor, before any method can send a request.
            ServiceName = "CustomFieldsService";
        }
        /// <summary>
        /// Saves a single CustomFieldDto, while SaveCustomFieldList sends several fields in one
        /// request.
        /// </summary>
        public void SaveCustomField(GARMEVIO.Users.Client.Principal p, CustomFieldDto field)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<CustomFieldDto>(contents, "field", field);
            string commandName = "SaveCustomField";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// The whole list is handed to AppendContent as one value under fields, so this method
        /// makes one request rather than one per field.
        /// </summary>
        public void SaveCustomFieldList(GARMEVIO.Users.Client.Principal p, List<CustomFieldDto> fields)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto>>(contents, "fields", fields);
            string commandName = "SaveCustomFieldList";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Returns the custom fields for parentId. The obsolete overload further down sends the
        /// same GetCustomFields command with customFieldDefinitionIds instead of parentId.
        /// </summary>
        public List<CustomFieldDto> GetCustomFields(GARMEVIO.Users.Client.Principal p, Guid parentId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<Guid>(contents, "parentId", parentId);
            string commandName = "GetCustomFields";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Filters field views by both the table name and parentId, and the table string is passed
        /// on without any check.
        /// </summary>
        public List<CustomFieldViewDto> GetCustomFieldViews(GARMEVIO.Users.Client.Principal p, string table, Guid parentId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<string>(contents, "table", table);
            base.AppendContent<Guid>(contents, "parentId", parentId);
            string commandName = "GetCustomFieldViews";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Saves a list of CustomFieldViewDto in one request, under the same key fields that
        /// SaveCustomFieldList uses for its own list.
        /// </summary>
        public void SaveCustomFieldViews(GARMEVIO.Users.Client.Principal p, List<CustomFieldViewDto> fields)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto>>(contents, "fields", fields);
            string commandName = "SaveCustomFieldViews";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Returns the definitions for one tableName. GetAllCustomFieldDefinitions drops that
        /// filter, and the obsolete overload sends orgId instead of the principal.
        /// </summary>
        public List<CustomFieldDefinitionDto> GetCustomFieldDefinitions(GARMEVIO.Users.Client.Principal p, string tableName)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<string>(contents, "tableName", tableName);
            string commandName = "GetCustomFieldDefinitions";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Saves one definition, and this class has no list form for saving definitions.
        /// </summary>
        public void SaveCustomFieldDefinition(GARMEVIO.Users.Client.Principal p, CustomFieldDefinitionDto definition)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<CustomFieldDefinitionDto>(contents, "definition", definition);
            string commandName = "SaveCustomFieldDefinition";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Sends only the principal, with no table filter, under a command separate from
        /// GetCustomFieldDefinitions.
        /// </summary>
        public List<CustomFieldDefinitionDto> GetAllCustomFieldDefinitions(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            string commandName = "GetAllCustomFieldDefinitions";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Returns the CustomFieldDataTypeDto list, with only the principal appended.
        /// </summary>
        public List<CustomFieldDataTypeDto> GetCustomFieldDataTypes(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            string commandName = "GetCustomFieldDataTypes";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDataTypeDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDataTypeDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Returns CustomFieldTableDto rows for the principal. GetCustomFieldViews and
        /// GetCustomFieldDefinitions instead take a table name as a plain string.
        /// </summary>
        public List<CustomFieldTableDto> GetCustomFieldTables(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            string commandName = "GetCustomFieldTables";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldTableDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldTableDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// This obsolete overload sends the command GetCustomFields, the same as the current one.
        /// The two requests differ only in carrying customFieldDefinitionIds or parentId.
        /// </summary>
        [Obsolete]
        public List<CustomFieldDto> GetCustomFields(GARMEVIO.Users.Client.Principal p, List<Guid> customFieldDefinitionIds)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<System.Collections.Generic.List<System.Guid>>(contents, "customFieldDefinitionIds", customFieldDefinitionIds);
            string commandName = "GetCustomFields";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// This obsolete method sends two dictionaries, one keyed by string and one by int, each as
        /// a single value through AppendContent, and it returns nothing.
        /// </summary>
        [Obsolete]
        public void AddCustomFieldColumns(GARMEVIO.Users.Client.Principal p, Dictionary<string, string> currentColumns, Dictionary<int, string> linkedTableIdColumns)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<Dictionary<string, string>>(contents, "currentColumns", currentColumns);
            base.AppendContent<Dictionary<int, string>>(contents, "linkedTableIdColumns", linkedTableIdColumns);
            string commandName = "AddCustomFieldColumns";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// In this obsolete method the DataTable goes through AppendDataTable, while the dictionary
        /// beside it uses the generic AppendContent.
        /// </summary>
        [Obsolete]
        public void AddCustomFieldValues(GARMEVIO.Users.Client.Principal p, DataTable table, Dictionary<int, string> linkedTableIdColumns)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendDataTable(contents, "table", table);
            base.AppendContent<System.Collections.Generic.Dictionary<int, string>>(contents, "linkedTableIdColumns", linkedTableIdColumns);
            string commandName = "AddCustomFieldValues";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// This obsolete overload uses orgId and table, with no principal and no parentId, and
        /// reuses the GetCustomFieldViews command name.
        /// </summary>
        [Obsolete]
        public List<CustomFieldViewDto> GetCustomFieldViews(string orgId, string table)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<string>(contents, "table", table);
            string commandName = "GetCustomFieldViews";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldViewDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// This obsolete overload uses orgId in place of the principal and sends the same command
        /// name as the principal-based GetCustomFieldDefinitions.
        /// </summary>
        [Obsolete]
        public List<CustomFieldDefinitionDto> GetCustomFieldDefinitions(string orgId, string tableName)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<string>(contents, "tableName", tableName);
            string commandName = "GetCustomFieldDefinitions";
            System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomFields.Contracts.CustomFieldDefinitionDto>>(commandName, contents, true);
            return result;
        }
    }
}
