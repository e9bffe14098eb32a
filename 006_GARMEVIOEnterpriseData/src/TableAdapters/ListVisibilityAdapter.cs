/*
 * Forwards list visibility changes for a stockpoint to the list visibility service. A table name,
 * plus a type code for two shared tables, is translated into the service's ListTypes value. OptIn
 * inserts one entry, and Update passes the pairs to add along with the resolved list type.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ListVisibilityAdapter : IListVisibilityAdapter
    {
        private readonly IListVisibilityService _listVis;

        public ListVisibilityAdapter(IListVisibilityService listVis)
        {
            _listVis = listVis;
        }

        public void OptIn(Guid stockpoint, Guid id)
        {
            _listVis.InsertListVis(null, stockpoint, id);
        }

        public void Update(Guid stockpointId, List<KeyValuePair<Guid, Guid>> toAdd, string tableName, string tableKeyName, string type)
        {
            // tableName and type are resolved before the service is called, so an unknown name
            // throws ArgumentOutOfRangeException and no update is sent.
            _listVis.UpdateListVisibility(null, stockpointId, toAdd, Convert(tableName, type));
        }

        /// <summary>
        /// Maps most table names one to one. For MasterCategories and TWEntities the type code
        /// picks the list: MasterCategories with "T" gives CategoryTools, and TWEntities with "L"
        /// gives Locations. Matching is exact and case sensitive, and a null tableName falls
        /// through to the final throw.
        /// </summary>
        private ListTypes Convert(string tableName, string type)
        {
            switch (tableName)
            {
                // Special List Cases
                case "MasterCategories":
                    switch (type)
                    {
                        case "M": return ListTypes.CategoryMaterial;
                        case "T": return ListTypes.CategoryTools;
                        case "A": return ListTypes.CategoryTemplates;
                        // Any other code for these shared tables throws rather than falling back
                        // to a default list.
                        default: throw new ArgumentOutOfRangeException("type");
                    }
                case "TWEntities":
                    switch (type)
                    {
                        case "E": return ListTypes.Employee;
                        case "L": return ListTypes.Locations;
                        default: throw new ArgumentOutOfRangeException("type");
                    }
                // Basic Lists
                case "CostCenters": return ListTypes.CostCenter;
                case "CostCodes": return ListTypes.CostCode;
                case "Manufacturers": return ListTypes.Manufacturer;
                case "StatusCodes": return ListTypes.StatusCode;
                case "Uom": return ListTypes.Uom;
                case "ItemClasses": return ListTypes.Class;
                case "Certifications": return ListTypes.Certification;
                case "Contractors": return ListTypes.Contractors;
                case "Customers": return ListTypes.Customers;
                case "Departments": return ListTypes.Departments;
                case "CycleCount": return ListTypes.CycleCounts;
                case "EmployeeTypes": return ListTypes.EmployeeTypes;
                case "ShippingMethods": return ListTypes.ShippingMethods;
                case "ServiceClasses": return ListTypes.ServiceClasses;
                case "Vendors": return ListTypes.Vendor;    
            }
            throw new ArgumentOutOfRangeException("tableName");
        }
    }
}
