namespace GARMEVIO.CustomReports.Contracts {
    public enum CustomFieldType {
        // Aligned with bg.linked_table_id (1: Cost Centers, 2: Employees, 3: Locations, 4: Vendors, 5: Item Details)
        CostCenters = 1,
        Employees,
        Locations,
        Vendors,
        ItemDetails
    }
}
