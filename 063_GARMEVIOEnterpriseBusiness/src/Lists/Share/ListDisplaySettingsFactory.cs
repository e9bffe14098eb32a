/*
 * Builds the display settings for a list type. Each call creates a new ListDisplaySettings from
 * the ListItem that ListItemFactory gives for the same type, a source name, an id field and a text
 * field. Most cases then add header-to-field pairs to DisplayColumns and set DisplayName. Several
 * types share a source: the four category lists read MasterCategories, and employees, locations,
 * entities and stock locations read TWEntities. The "Lite" variants keep the same source and title
 * but leave out the Number column. A type with no case gets null.
 */
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    public class ListDisplaySettingsFactory
    {
        /// <summary>
        /// Every case returns from inside the switch, so none falls through; the final null is
        /// reached only for a ListType with no case.
        /// </summary>
        public static ListDisplaySettings GetListDisplaySettings(ListType listType)
        {
            switch (listType)
            {
                // The four category lists (tools, materials, templates and masters) share the same
                // source, key and Number/Type/Description columns; only the ListItem and
                // DisplayName differ.
                case ListType.CategoriesTools:
                    var toolCategories = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CategoriesTools), "MasterCategories", "masterCategoryId", "description");
                    toolCategories.DisplayColumns.Add("Number", "categoryNumber");
                    toolCategories.DisplayColumns.Add("Type", "type");
                    toolCategories.DisplayColumns.Add("Description", "description");
                    toolCategories.DisplayName = "Tool Categories";
                    return toolCategories;
                // A change to the category columns has to be repeated in all four category cases
                // to keep them alike.
                case ListType.CategoriesMaterials:
                    var materialCategories = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CategoriesMaterials), "MasterCategories", "masterCategoryId", "description");
                    materialCategories.DisplayColumns.Add("Number", "categoryNumber");
                    materialCategories.DisplayColumns.Add("Type", "type");
                    materialCategories.DisplayColumns.Add("Description", "description");
                    materialCategories.DisplayName = "Material Categories";
                    return materialCategories;
                // This case adds no DisplayColumns and passes a fifth argument, "Name", so what is
                // shown rests on the constructor.
                case ListType.Contractors:
                    var contractors = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Contractors), "Contractors", "contractorId", "name", "Name");
                    contractors.DisplayName = "Contractors";
                    return contractors;
                // The usual two-column layout: a Number header over a "<type>Number" field and a
                // Description header over "description".
                case ListType.Certifications:
                    var certifications = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Certifications), "Certifications", "certificationId", "description");
                    certifications.DisplayColumns.Add("Number", "certificationNumber");
                    certifications.DisplayColumns.Add("Description", "description");
                    certifications.DisplayName = "Certifications";
                    return certifications;
                // Full cost center list with Number and Description columns.
                case ListType.CostCenters:
                    var costCenters = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CostCenters), "CostCenters", "costCenterId", "description");
                    costCenters.DisplayColumns.Add("Number", "costCenterNumber");
                    costCenters.DisplayColumns.Add("Description", "description");
                    costCenters.DisplayName = "Cost Centers";
                    return costCenters;
                // Shares its source, key and title "Cost Centers" with CostCenters, so DisplayName
                // alone does not tell the two apart.
                case ListType.CostCentersLite:
                    var costCentersLite = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CostCentersLite), "CostCenters", "costCenterId", "description");
                    costCentersLite.DisplayColumns.Add("Description", "description");
                    costCentersLite.DisplayName = "Cost Centers";
                    return costCentersLite;
                // Like Contractors, this case adds no columns and passes a fifth argument, here
                // "Customer".
                case ListType.Customers:
                    var customers = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Customers), "Customers", "customerId", "name", "Customer");
                    customers.DisplayName = "Customers";
                    return customers;
                // The source name is the singular "CycleCount", and it must be passed exactly as
                // written.
                case ListType.CycleCounts:
                    var cycleCounts = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CycleCounts), "CycleCount", "cycleCountId", "description");
                    cycleCounts.DisplayColumns.Add("Number", "cycleCountNumber");
                    cycleCounts.DisplayColumns.Add("Description", "description");
                    cycleCounts.DisplayName = "Cycle Counts";
                    return cycleCounts;
                // Departments use the standard Number/Description pair.
                case ListType.Departments:
                    var departments = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Departments), "Departments", "departmentId", "description");
                    departments.DisplayColumns.Add("Number", "departmentNumber");
                    departments.DisplayColumns.Add("Description", "description");
                    departments.DisplayName = "Departments";
                    return departments;
                // Employee types use the standard Number/Description pair.
                case ListType.EmployeeTypes:
                    var employeeTypes = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.EmployeeTypes), "EmployeeTypes", "employeeTypeId", "description");
                    employeeTypes.DisplayColumns.Add("Number", "employeeTypeNumber");
                    employeeTypes.DisplayColumns.Add("Description", "description");
                    employeeTypes.DisplayName = "Employee Types";
                    return employeeTypes;
                // The number field here is "classNumber", not "itemClassNumber".
                case ListType.ItemClasses:
                    var itemClasses = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.ItemClasses), "ItemClasses", "itemClassId", "description");
                    itemClasses.DisplayColumns.Add("Number", "classNumber");
                    itemClasses.DisplayColumns.Add("Description", "description");
                    itemClasses.DisplayName = "Item Classes";
                    return itemClasses;
                // The text field is "name" instead of "description", and its header is
                // "Manufacturer".
                case ListType.Manufacturers:
                    var manufacturers = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Manufacturers), "Manufacturers", "manufacturerId", "name");
                    manufacturers.DisplayColumns.Add("Number", "manufacturerNumber");
                    manufacturers.DisplayColumns.Add("Manufacturer", "name");
                    manufacturers.DisplayName = "Manufacturers";
                    return manufacturers;
                // Shipping methods use the standard Number/Description pair.
                case ListType.ShippingMethods:
                    var shippingMethods = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.ShippingMethods), "ShippingMethods", "shippingMethodId", "description");
                    shippingMethods.DisplayColumns.Add("Number", "shippingMethodNumber");
                    shippingMethods.DisplayColumns.Add("Description", "description");
                    shippingMethods.DisplayName = "Shipping Methods";
                    return shippingMethods;
                // Status codes use the standard Number/Description pair.
                case ListType.StatusCodes:
                    var statusCodes = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.StatusCodes), "StatusCodes", "statusCodeId", "description");
                    statusCodes.DisplayColumns.Add("Number", "statusCodeNumber");
                    statusCodes.DisplayColumns.Add("Description", "description");
                    statusCodes.DisplayName = "Status Codes";
                    return statusCodes;
                // The source and fields use the short form "Uom" ("uomId", "uomNumber"), while the
                // title is spelled out in full.
                case ListType.UnitsOfMeasure:
                    var unitsOfMeasure = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.UnitsOfMeasure), "Uom", "uomId", "description");
                    unitsOfMeasure.DisplayColumns.Add("Number", "uomNumber");
                    unitsOfMeasure.DisplayColumns.Add("Description", "description");
                    unitsOfMeasure.DisplayName = "Units of Measure";
                    return unitsOfMeasure;
                // Same shape as Manufacturers: a "name" text field under a "Vendor" header.
                case ListType.Vendors:
                    var vendors = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Vendors), "Vendors", "vendorId", "name");
                    vendors.DisplayColumns.Add("Number", "vendorNumber");
                    vendors.DisplayColumns.Add("Vendor", "name");
                    vendors.DisplayName = "Vendors";
                    return vendors;
                // Employees, Locations, Entities and StockLocations all read TWEntities keyed by
                // "twEntityId", showing entityNumber as Number and description as Name.
                case ListType.Employees:
                    var employees = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Employees), "TWEntities", "twEntityId", "description");
                    employees.DisplayColumns.Add("Number", "entityNumber");
                    employees.DisplayColumns.Add("Name", "description");
                    employees.DisplayName = "Employees";
                    return employees;
                // Same columns as Employees; only the ListItem and the title differ.
                case ListType.Locations:
                    var locations = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Locations), "TWEntities", "twEntityId", "description");
                    locations.DisplayColumns.Add("Number", "entityNumber");
                    locations.DisplayColumns.Add("Name", "description");
                    locations.DisplayName = "Locations";
                    return locations;
                // Full cost code list with Number and Description columns.
                case ListType.CostCodes:
                    var costCodes = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CostCodes), "CostCodes", "costCodeId", "description");
                    costCodes.DisplayColumns.Add("Number", "costCodeNumber");
                    costCodes.DisplayColumns.Add("Description", "description");
                    costCodes.DisplayName = "Cost Codes";
                    return costCodes;
                // Shares its source, key and title "Cost Codes" with CostCodes but has only the
                // Description column.
                case ListType.CostCodesLite:
                    var costCodesLite = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CostCodesLite), "CostCodes", "costCodeId", "description");
                    costCodesLite.DisplayColumns.Add("Description", "description");
                    costCodesLite.DisplayName = "Cost Codes";
                    return costCodesLite;
                case ListType.CategoriesTemplates:
                    // Template categories are kept in "MasterCategories" under the key
                    // "masterCategoryId", the same as the category lists above.
                    var templateCategories = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CategoriesTemplates), "MasterCategories", "masterCategoryId", "description");
                    // Same three columns as the other category lists.
                    templateCategories.DisplayColumns.Add("Number", "categoryNumber");
                    templateCategories.DisplayColumns.Add("Type", "type");
                    templateCategories.DisplayColumns.Add("Description", "description");
                    templateCategories.DisplayName = "Template Categories";
                    return templateCategories;
                // This list is titled "Model Categories", not "Master Categories".
                case ListType.CategoriesMasters:
                    var masterCategories = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CategoriesMasters), "MasterCategories", "masterCategoryId", "description");
                    masterCategories.DisplayColumns.Add("Number", "categoryNumber");
                    masterCategories.DisplayColumns.Add("Type", "type");
                    masterCategories.DisplayColumns.Add("Description", "description");
                    masterCategories.DisplayName = "Model Categories";
                    return masterCategories;
                // Declared and assigned in two statements; the result is the same as the var form
                // used in the other cases.
                case ListType.Entities:
                    ListDisplaySettings entities;
                    entities = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Entities), "TWEntities", "twEntityId", "description");
                    entities.DisplayColumns.Add("Number", "entityNumber");
                    entities.DisplayColumns.Add("Name", "description");
                    // The title "Entities" is shared with EntitiesLite below.
                    entities.DisplayName = "Entities";
                    return entities;
                case ListType.EntitiesLite:
                    ListDisplaySettings entitiesLite;
                    // Same as Entities but without the number column.
                    entitiesLite = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.EntitiesLite), "TWEntities", "twEntityId", "description");
                    entitiesLite.DisplayColumns.Add("Name", "description");
                    entitiesLite.DisplayName = "Entities";
                    return entitiesLite;
                // The fourth TWEntities list, with the same Number/Name columns.
                case ListType.StockLocations:
                    var stockLocations = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.StockLocations), "TWEntities", "twEntityId", "description");
                    stockLocations.DisplayColumns.Add("Number", "entityNumber");
                    stockLocations.DisplayColumns.Add("Name", "description");
                    stockLocations.DisplayName = "Stock Locations";
                    return stockLocations;
                // The "description" field is shown under a Name header here, not under
                // Description.
                case ListType.ServiceClasses:
                    var serviceClasses = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.ServiceClasses), "ServiceClasses", "serviceClassId", "description");
                    serviceClasses.DisplayColumns.Add("Number", "serviceClassNumber");
                    serviceClasses.DisplayColumns.Add("Name", "description");
                    serviceClasses.DisplayName = "Service Classes";
                    return serviceClasses;
            }
            // Callers must handle null for any ListType that has no case above.
            return null;
        }
    }
}
