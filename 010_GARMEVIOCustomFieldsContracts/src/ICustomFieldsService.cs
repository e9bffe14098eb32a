/*
 * Declares the custom field operations: saving and reading field values by parent id, reading
 * values merged with definition details, reading and saving definitions, and listing data types
 * and tables. Most methods take the calling Principal, but two overloads take an orgId string
 * instead. The interface and most of its methods carry TWExport, while the id-list lookup, the
 * column and value helpers and the orgId overloads do not.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;


namespace GARMEVIO.CustomFields.Contracts
{
    [TWExport]
    public interface ICustomFieldsService
    {
        [TWExport]
        void SaveCustomField(Principal p, CustomFieldDto field);

        [TWExport]
        void SaveCustomFieldList(Principal p, List<CustomFieldDto> fields);

        [TWExport]
        List<CustomFieldDto> GetCustomFields(Principal p, Guid parentId);

        [TWExport]
        List<CustomFieldViewDto> GetCustomFieldViews(Principal p, string table, Guid parentId);

        [TWExport]
        void SaveCustomFieldViews(Principal p, List<CustomFieldViewDto> fields);

        [TWExport]
        List<CustomFieldDefinitionDto> GetCustomFieldDefinitions(Principal p, string tableName);

        /// <summary>
        /// This is the only export attribute given arguments, and they include the names
        /// AddCustomFields and EditCustomFields.
        /// </summary>
        [TWExport(null, true, true, false, false, false, new string[] { "AddCustomFields", "EditCustomFields" })]
        void SaveCustomFieldDefinition(Principal p, CustomFieldDefinitionDto definition);

        [TWExport]
        List<CustomFieldDefinitionDto> GetAllCustomFieldDefinitions(Principal p);

        [TWExport]
        List<CustomFieldDataTypeDto> GetCustomFieldDataTypes(Principal p);

        [TWExport]
        List<CustomFieldTableDto> GetCustomFieldTables(Principal p);

        /// <summary>
        /// Fetches values by a list of definition ids rather than by one parent id, and is not
        /// exported.
        /// </summary>
        List<CustomFieldDto> GetCustomFields(Principal p, List<Guid> customFieldDefinitionIds);

        void AddCustomFieldColumns(Principal p, Dictionary<string, string> currentColumns, Dictionary<int, string> linkedTableIdColumns);

        void AddCustomFieldValues(Principal p, DataTable table, Dictionary<int, string> linkedTableIdColumns);

        List<CustomFieldViewDto> GetCustomFieldViews(string orgId, string table);

        List<CustomFieldDefinitionDto> GetCustomFieldDefinitions(string orgId, string tableName);
    }
}
