using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    /// <summary>
    /// Maps each lookup list type to how it is shown: the source table, the key and text fields,
    /// the grid columns and the title. Each call builds a new settings object, so callers may
    /// change the result without affecting others.
    /// </summary>
    public class ListDisplaySettingsFactory
    {
        /// <summary>
        /// Returns null for any list type with no case below, so callers must handle a null result
        /// for unlisted types.
        /// </summary>
        public static ListDisplaySettings GetListDisplaySettings(ListType listType)
        {
            switch (listType)
            {
                case ListType.CategoriesTools:
                    // The constructor takes the list item, the source table name, the key field
                    // and the display field. Tool and material categories both read
                    // "MasterCategories" and differ only in their list item and title.
                    var listDisplaySettings1 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CategoriesTools), "MasterCategories", "masterCategoryId", "description");
                    // Columns are added as caption and field pairs, and the grid shows them in the
                    // order they are added here.
                    listDisplaySettings1.DisplayColumns.Add("Number", "categoryNumber");
                    listDisplaySettings1.DisplayColumns.Add("Type", "type");
                    listDisplaySettings1.DisplayColumns.Add("Description", "description");
                    listDisplaySettings1.DisplayName = "Tool Categories";
                    return listDisplaySettings1;
                case ListType.CategoriesMaterials:
                    var listDisplaySettings2 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CategoriesMaterials), "MasterCategories", "masterCategoryId", "description");
                    listDisplaySettings2.DisplayColumns.Add("Number", "categoryNumber");
                    listDisplaySettings2.DisplayColumns.Add("Type", "type");
                    listDisplaySettings2.DisplayColumns.Add("Description", "description");
                    listDisplaySettings2.DisplayName = "Material Categories";
                    return listDisplaySettings2;
                case ListType.Contractors:
                    // This overload takes a fifth argument, "Name", and adds no columns. Customers
                    // below uses the same overload with "Customer".
                    var listDisplaySettings3 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Contractors), "Contractors", "contractorId", "name", "Name");
                    listDisplaySettings3.DisplayName = "Contractors";
                    return listDisplaySettings3;
                case ListType.Certifications:
                    var listDisplaySettings4 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Certifications), "Certifications", "certificationId", "description");
                    listDisplaySettings4.DisplayColumns.Add("Number", "certificationNumber");
                    listDisplaySettings4.DisplayColumns.Add("Description", "description");
                    listDisplaySettings4.DisplayName = "Certifications";
                    return listDisplaySettings4;
                case ListType.CostCenters:
                    var listDisplaySettings5 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CostCenters), "CostCenters", "costCenterId", "description");
                    listDisplaySettings5.DisplayColumns.Add("Number", "costCenterNumber");
                    listDisplaySettings5.DisplayColumns.Add("Description", "description");
                    listDisplaySettings5.DisplayName = "Cost Centers";
                    return listDisplaySettings5;
                // Same table and key as CostCenters, but without the number column. Only the list
                // type and the columns tell the two apart.
                case ListType.CostCentersLite:
                    var listDisplaySettings6 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CostCentersLite), "CostCenters", "costCenterId", "description");
                    listDisplaySettings6.DisplayColumns.Add("Description", "description");
                    listDisplaySettings6.DisplayName = "Cost Centers";
                    return listDisplaySettings6;
                case ListType.Customers:
                    var listDisplaySettings7 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Customers), "Customers", "customerId", "name", "Customer");
                    listDisplaySettings7.DisplayName = "Customers";
                    return listDisplaySettings7;
                case ListType.CycleCounts:
                    var listDisplaySettings8 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CycleCounts), "CycleCount", "cycleCountId", "description");
                    listDisplaySettings8.DisplayColumns.Add("Number", "cycleCountNumber");
                    listDisplaySettings8.DisplayColumns.Add("Description", "description");
                    listDisplaySettings8.DisplayName = "Cycle Counts";
                    return listDisplaySettings8;
                case ListType.Departments:
                    var listDisplaySettings9 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Departments), "Departments", "departmentId", "description");
                    listDisplaySettings9.DisplayColumns.Add("Number", "departmentNumber");
                    listDisplaySettings9.DisplayColumns.Add("Description", "description");
                    listDisplaySettings9.DisplayName = "Departments";
                    return listDisplaySettings9;
                case ListType.EmployeeTypes:
                    var listDisplaySettings10 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.EmployeeTypes), "EmployeeTypes", "employeeTypeId", "description");
                    listDisplaySettings10.DisplayColumns.Add("Number", "employeeTypeNumber");
                    listDisplaySettings10.DisplayColumns.Add("Description", "description");
                    listDisplaySettings10.DisplayName = "Employee Types";
                    return listDisplaySettings10;
                case ListType.ItemClasses:
                    var listDisplaySettings11 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.ItemClasses), "ItemClasses", "itemClassId", "description");
                    listDisplaySettings11.DisplayColumns.Add("Number", "classNumber");
                    listDisplaySettings11.DisplayColumns.Add("Description", "description");
                    listDisplaySettings11.DisplayName = "Item Classes";
                    return listDisplaySettings11;
                case ListType.Manufacturers:
                    var listDisplaySettings12 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Manufacturers), "Manufacturers", "manufacturerId", "name");
                    listDisplaySettings12.DisplayColumns.Add("Number", "manufacturerNumber");
                    listDisplaySettings12.DisplayColumns.Add("Manufacturer", "name");
                    listDisplaySettings12.DisplayName = "Manufacturers";
                    return listDisplaySettings12;
                case ListType.ShippingMethods:
                    var listDisplaySettings13 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.ShippingMethods), "ShippingMethods", "shippingMethodId", "description");
                    listDisplaySettings13.DisplayColumns.Add("Number", "shippingMethodNumber");
                    listDisplaySettings13.DisplayColumns.Add("Description", "description");
                    listDisplaySettings13.DisplayName = "Shipping Methods";
                    return listDisplaySettings13;
                case ListType.StatusCodes:
                    var listDisplaySettings14 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.StatusCodes), "StatusCodes", "statusCodeId", "description");
                    listDisplaySettings14.DisplayColumns.Add("Number", "statusCodeNumber");
                    listDisplaySettings14.DisplayColumns.Add("Description", "description");
                    listDisplaySettings14.DisplayName = "Status Codes";
                    return listDisplaySettings14;
                case ListType.UnitsOfMeasure:
                    var listDisplaySettings15 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.UnitsOfMeasure), "Uom", "uomId", "description");
                    listDisplaySettings15.DisplayColumns.Add("Number", "uomNumber");
                    listDisplaySettings15.DisplayColumns.Add("Description", "description");
                    listDisplaySettings15.DisplayName = "Units of Measure";
                    return listDisplaySettings15;
                case ListType.Vendors:
                    var listDisplaySettings16 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Vendors), "Vendors", "vendorId", "name");
                    listDisplaySettings16.DisplayColumns.Add("Number", "vendorNumber");
                    listDisplaySettings16.DisplayColumns.Add("Vendor", "name");
                    listDisplaySettings16.DisplayName = "Vendors";
                    return listDisplaySettings16;
                case ListType.Employees:
                    // Employees, department locations, asset locations and stock locations all
                    // read "TWEntities" keyed by "twEntityId". They differ only in their list
                    // item, their columns and their title.
                    var listDisplaySettings17 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Employees), "TWEntities", "twEntityId", "description");
                    listDisplaySettings17.DisplayColumns.Add("Number", "entityNumber");
                    listDisplaySettings17.DisplayColumns.Add("Name", "description");
                    listDisplaySettings17.DisplayName = "Employees";
                    return listDisplaySettings17;
                case ListType.Locations:
                    var listDisplaySettings18 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Locations), "TWEntities", "twEntityId", "description");
                    listDisplaySettings18.DisplayColumns.Add("Number", "entityNumber");
                    listDisplaySettings18.DisplayColumns.Add("Name", "description");
                    listDisplaySettings18.DisplayName = "Locations";
                    return listDisplaySettings18;
                case ListType.CostCodes:
                    var listDisplaySettings19 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CostCodes), "CostCodes", "costCodeId", "description");
                    listDisplaySettings19.DisplayColumns.Add("Number", "costCodeNumber");
                    listDisplaySettings19.DisplayColumns.Add("Description", "description");
                    listDisplaySettings19.DisplayName = "Cost Codes";
                    return listDisplaySettings19;
                // Same table as CostCodes, with only the description column.
                case ListType.CostCodesLite:
                    var listDisplaySettings20 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CostCodesLite), "CostCodes", "costCodeId", "description");
                    listDisplaySettings20.DisplayColumns.Add("Description", "description");
                    listDisplaySettings20.DisplayName = "Cost Codes";
                    return listDisplaySettings20;
                case ListType.CategoriesTemplates:
                    // The table name here has a space in it, unlike the other cases. The key is
                    // "masterCategoryId", the same as the category lists above.
                    var listDisplaySettings21 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CategoriesTemplates), "Template Categories", "masterCategoryId", "description");
                    listDisplaySettings21.DisplayColumns.Add("Number", "categoryNumber");
                    listDisplaySettings21.DisplayColumns.Add("Type", "type");
                    listDisplaySettings21.DisplayColumns.Add("Description", "description");
                    listDisplaySettings21.DisplayName = "Template Categories";
                    return listDisplaySettings21;
                case ListType.CategoriesMasters:
                    var listDisplaySettings22 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.CategoriesMasters), "Master Categories", "masterCategoryId", "description");
                    listDisplaySettings22.DisplayColumns.Add("Number", "categoryNumber");
                    listDisplaySettings22.DisplayColumns.Add("Type", "type");
                    listDisplaySettings22.DisplayColumns.Add("Description", "description");
                    // Built from CatalogCategory, but the title shown is "Model Categories".
                    listDisplaySettings22.DisplayName = "Model Categories";
                    return listDisplaySettings22;
                case ListType.Entities:
                    ListDisplaySettings listDisplaySettings;
                    listDisplaySettings = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.Entities), "TWEntities", "twEntityId", "description");
                    listDisplaySettings.DisplayColumns.Add("Number", "entityNumber");
                    listDisplaySettings.DisplayColumns.Add("Name", "description");
                    // The title "Entities" is shared with AssetLocationsDisabled below.
                    listDisplaySettings.DisplayName = "Entities";
                    return listDisplaySettings;
                case ListType.EntitiesLite:
                    ListDisplaySettings listDisplaySettings23;
                    // Same as AssetLocations but without the number column.
                    listDisplaySettings23 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.EntitiesLite), "TWEntities", "twEntityId", "description");
                    listDisplaySettings23.DisplayColumns.Add("Name", "description");
                    listDisplaySettings23.DisplayName = "Entities";
                    return listDisplaySettings23;
                case ListType.StockLocations:
                    var listDisplaySettings24 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.StockLocations), "TWEntities", "twEntityId", "description");
                    listDisplaySettings24.DisplayColumns.Add("Number", "entityNumber");
                    listDisplaySettings24.DisplayColumns.Add("Name", "description");
                    listDisplaySettings24.DisplayName = "Stock Locations";
                    return listDisplaySettings24;
                case ListType.ServiceClasses:
                    var listDisplaySettings25 = new ListDisplaySettings(ListItemFactory.GetListItem(ListType.ServiceClasses), "ServiceClasses", "serviceClassId", "description");
                    listDisplaySettings25.DisplayColumns.Add("Number", "serviceClassNumber");
                    listDisplaySettings25.DisplayColumns.Add("Name", "description");
                    listDisplaySettings25.DisplayName = "Service Classes";
                    return listDisplaySettings25;
            }
            // Reached for any list type without a case above.
            return null;
        }
    }
}
