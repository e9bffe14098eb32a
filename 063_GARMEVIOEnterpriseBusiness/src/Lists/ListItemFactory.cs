using System;

using CostCenter = GARMEVIO.Enterprise.Business.Lists.CostCenters;
using Customer = GARMEVIO.Enterprise.Business.Lists.Customers;
using CycleCount = GARMEVIO.Enterprise.Business.Lists.CycleCounts;
using CostCode = GARMEVIO.Enterprise.Business.Lists.CostCodes;
using Department = GARMEVIO.Enterprise.Business.Lists.Departments;
using EmployeeType = GARMEVIO.Enterprise.Business.Lists.EmployeeTypes;
using ItemClass = GARMEVIO.Enterprise.Business.Lists.ItemClasses;
using Manufacturer = GARMEVIO.Enterprise.Business.Lists.Manufacturer;
using ShippingMethod = GARMEVIO.Enterprise.Business.Lists.ShippingMethods;
using StatusCode = GARMEVIO.Enterprise.Business.Lists.StatusCodes;
using UnitOfMeasure = GARMEVIO.Enterprise.Business.Lists.UnitsOfMeasure;
using Vendor = GARMEVIO.Enterprise.Business.Lists.Vendors;
using Employee = GARMEVIO.Enterprise.Business.Lists.Employees;
using Location = GARMEVIO.Enterprise.Business.Lists.Locations;
using Entities = GARMEVIO.Enterprise.Business.Lists.Entities;
using ServiceClass = GARMEVIO.Enterprise.Business.Lists.ServiceClasses;
using StockLocation = GARMEVIO.Enterprise.Business.Lists.StockLocations;
using Category = GARMEVIO.Enterprise.Business.Lists.CategoriesTemplates;
using TransferrableEntity = GARMEVIO.Enterprise.Business.Lists.TransferrableEntities;
using Certification = GARMEVIO.Enterprise.Business.Lists.Certifications;
using Contractor = GARMEVIO.Enterprise.Business.Lists.Contractors;
using T = GARMEVIO.Enterprise.Business.Lists.CategoriesTools;
using M = GARMEVIO.Enterprise.Business.Lists.CategoriesMaterials;

using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public static class ListItemFactory
    {
        /// <summary>
        /// Maps each list type to a new list object. A type with no case throws, so new list types
        /// must be added here.
        /// </summary>
        public static IListItem GetListItem(E.ListType type)
        {
            IListItem li = null;

            switch (type)
            {
                // Two category types use the one-letter aliases above.
                case E.ListType.CATAGORIES_TOOLS:
                    li = new T();
                    break;
                case E.ListType.CATEGORIES_MATERIALS:
                    li = new M();
                    break;
                case E.ListType.CERTIFICATION:
                    li = new Certification();
                    break;
                case E.ListType.CONTRACTOR:
                    li = new Contractor();
                    break;
                case E.ListType.COST_CENTER:
                    li = new CostCenter();
                    break;
                // The lite variants and the master and transferrable types use classes resolved by
                // their plain names, not the aliases.
                case E.ListType.COST_CENTERS_LITE:
                    li = new CostCentersLite();
                    break;
                case E.ListType.CUSTOMER:
                    li = new Customer();
                    break;
                case E.ListType.CYCLE_COUNT:
                    li = new CycleCount();
                    break;
                case E.ListType.DEPARTMENT:
                    li = new Department();
                    break;
                case E.ListType.EMPLOYEE_TYPE:
                    li = new EmployeeType();
                    break;
                case E.ListType.ITEM_CLASS:
                    li = new ItemClass();
                    break;
                case E.ListType.MANUFACTURER:
                    li = new Manufacturer();
                    break;
                case E.ListType.SHIPPING_METHOD:
                    li = new ShippingMethod();
                    break;
                case E.ListType.STATUS_CODE:
                    li = new StatusCode();
                    break;
                case E.ListType.UOM:
                    li = new UnitOfMeasure();
                    break;
                case E.ListType.VENDOR:
                    li = new Vendor();
                    break;
                case E.ListType.COST_CODE:
                    li = new CostCode();
                    break;
                case E.ListType.COST_CODES_LITE:
                    li = new CostCodesLite();
                    break;
                case E.ListType.CATEGORY:
                    li = new Category();
                    break;
                case E.ListType.EMPLOYEE:
                    li = new Employee();
                    break;
                case E.ListType.LOCATION:
                    li = new Location();
                    break;
                case E.ListType.ENTITIES:
                    li = new Entities();
                    break;
                case E.ListType.ENTITIES_LITE:
                    li = new EntitiesLite();
                    break;
                case E.ListType.SERVICE_CLASS:
                    li = new ServiceClass();
                    break;
                case E.ListType.STOCKLOCATION:
                    li = new StockLocation();
                    break;
                case E.ListType.CATEGORIES_MASTER:
                    li = new CatergoriesMasters();
                    break;
                case E.ListType.TRANSFERRABLE_ENTITIES:
                    li = new TransferrableEntities();
                    break;
                default:
                    // Types not covered include, for example, TRANSFERRABLE_ENTITIES handled
                    // above, but any other enum value ends here.
                    throw new Exception("List Item type can not be found.  List Item can not be created.");
            }

            return li;
        }
    }
}
