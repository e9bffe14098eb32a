/*
 * Creates the list object for an E.ListType value. Each case builds a new instance of the class
 * for that value, so two calls never share state. The using aliases at the top give those classes
 * short names. The Lite variants, CatergoriesMasters and TransferrableEntities are named directly
 * instead. Any value without a case throws, so a newly added list type needs its own case here.
 */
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
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    public static class ListItemFactory
    {
        /// <summary>
        /// The factory calls no Fill itself. Callers must load data into the returned list before
        /// reading its DataTable.
        /// </summary>
        public static IListItem GetListItem(E.ListType type)
        {
            // Every case assigns this and the default throws, so the method never returns null.
            IListItem li = null;

            switch (type)
            {
                case E.ListType.CategoriesTools:
                    // T and M are the aliases declared above for the two category namespaces'
                    // classes.
                    li = new T();
                    break;
                case E.ListType.CategoriesMaterials:
                    li = new M();
                    break;
                case E.ListType.Certifications:
                    li = new Certification();
                    break;
                case E.ListType.Contractors:
                    li = new Contractor();
                    break;
                case E.ListType.CostCenters:
                    li = new CostCenter();
                    break;
                case E.ListType.CostCentersLite:
                    // CostCentersLite, CostCodesLite and EntitiesLite are separate classes from
                    // their full counterparts, chosen by their own enum values.
                    li = new CostCentersLite();
                    break;
                case E.ListType.Customers:
                    li = new Customer();
                    break;
                case E.ListType.CycleCounts:
                    li = new CycleCount();
                    break;
                case E.ListType.Departments:
                    li = new Department();
                    break;
                case E.ListType.EmployeeTypes:
                    li = new EmployeeType();
                    break;
                case E.ListType.ItemClasses:
                    li = new ItemClass();
                    break;
                case E.ListType.Manufacturers:
                    li = new Manufacturer();
                    break;
                case E.ListType.ShippingMethods:
                    li = new ShippingMethod();
                    break;
                case E.ListType.StatusCodes:
                    li = new StatusCode();
                    break;
                case E.ListType.UnitsOfMeasure:
                    li = new UnitOfMeasure();
                    break;
                case E.ListType.Vendors:
                    li = new Vendor();
                    break;
                case E.ListType.CostCodes:
                    li = new CostCode();
                    break;
                case E.ListType.CostCodesLite:
                    li = new CostCodesLite();
                    break;
                case E.ListType.CategoriesTemplates:
                    li = new Category();
                    break;
                case E.ListType.Employees:
                    li = new Employee();
                    break;
                case E.ListType.Locations:
                    li = new Location();
                    break;
                case E.ListType.Entities:
                    // Entities here is the alias, not a namespace.
                    li = new Entities();
                    break;
                case E.ListType.EntitiesLite:
                    li = new EntitiesLite();
                    break;
                case E.ListType.ServiceClasses:
                    li = new ServiceClass();
                    break;
                case E.ListType.StockLocations:
                    li = new StockLocation();
                    break;
                case E.ListType.CategoriesMasters:
                    li = new CatergoriesMasters();
                    break;
                case E.ListType.TransferrableEntities:
                    // Uses the class name directly, even though the TransferrableEntity alias is
                    // also declared above.
                    li = new TransferrableEntities();
                    break;
                // Throws System.Exception rather than ArgumentException, so a caller catching only
                // ArgumentException will not catch it.
                default:
                    // Types not covered include, for example, TransferrableEntities handled
                    // above, but any other enum value ends here.
                    throw new Exception("List Item type can not be found.  List Item can not be created.");
            }

            return li;
        }
    }
}
