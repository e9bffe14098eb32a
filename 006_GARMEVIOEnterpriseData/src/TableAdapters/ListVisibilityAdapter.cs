using System;
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    /// <summary>
    /// Maps a screen table name to a list type and forwards visibility changes for one stockpoint.
    /// </summary>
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
            _listVis.UpdateListVisibility(null, stockpointId, toAdd, Convert(tableName, type));
        }

        /// <summary>
        /// Unknown table names or type codes throw ArgumentOutOfRangeException rather than falling
        /// back to a default list.
        /// </summary>
        private ListTypes Convert(string tableName, string type)
        {
            switch (tableName)
            {
                // Special List Cases
                case "MasterCategories":
                    // MasterCategories is split by a one-letter type code: M, T or A; any other
                    // code throws.
                    switch (type)
                    {
                        case "M": return ListTypes.ItemClassesMaster;
                        case "T": return ListTypes.ItemClassesTools;
                        case "A": return ListTypes.ItemClassesAnalytical;
                        default: throw new ArgumentOutOfRangeException("type");
                    }
                case "TWEntities":
                    // TWEntities holds both employees and locations, so the type code E or L picks
                    // the list.
                    switch (type)
                    {
                        case "E": return ListTypes.Employees;
                        case "L": return ListTypes.Location;
                        default: throw new ArgumentOutOfRangeException("type");
                    }
                // Basic Lists
                case "CostCenters": return ListTypes.CostCenters;
                case "CostCodes": return ListTypes.CostCodes;
                case "Descriptions": return ListTypes.Descriptions;
                case "Manufacturers": return ListTypes.Manufacturers;
                case "StatusCodes": return ListTypes.StatusCodes;
                case "Uom": return ListTypes.UOMs;
                case "ItemClasses": return ListTypes.ItemClassesShared;
                case "Certifications": return ListTypes.Certifications;
                case "Contractors": return ListTypes.Contractors;
                case "Customers": return ListTypes.Customers;
                case "Departments": return ListTypes.Departments;
                case "CycleCount": return ListTypes.CycleCountCycleCounters;
                case "EmployeeTypes": return ListTypes.EmployeeTypes;
                case "ShippingMethods": return ListTypes.ShippingMethods;
                case "ServiceClasses": return ListTypes.ServiceClasses;
                case "Vendors": return ListTypes.Vendors;    
            }
            // Reached only when no case matched, since every case returns or throws.
            throw new ArgumentOutOfRangeException("tableName");
        }
    }
}
