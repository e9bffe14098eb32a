using System;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    /// <summary>
    /// Maintenance of the certifications list.
    /// </summary>
    public class ctrCertifications : ctrListEditor
    {
        public ctrCertifications() : base(ListType.Certifications)
        {
        }
    }

    /// <summary>
    /// Maintenance of the item classes list.
    /// </summary>
    public class ctrClasses : ctrListEditor
    {
        public ctrClasses() : base(ListType.ItemClasses)
        {
        }
    }

    /// <summary>
    /// Maintenance of the contractors list.
    /// </summary>
    public class ctrContractors : ctrListEditor
    {
        public ctrContractors() : base(ListType.Contractors)
        {
        }
    }

    /// <summary>
    /// Maintenance of the cost centers list.
    /// </summary>
    public class ctrCostCenters : ctrListEditor
    {
        public ctrCostCenters() : base(ListType.CostCenters)
        {
        }
    }

    /// <summary>
    /// Maintenance of the cost codes list.
    /// </summary>
    public class ctrCostCodes : ctrListEditor
    {
        public ctrCostCodes() : base(ListType.CostCodes)
        {
        }
    }

    /// <summary>
    /// Maintenance of the customers list.
    /// </summary>
    public class ctrCustomers : ctrListEditor
    {
        public ctrCustomers() : base(ListType.Customers)
        {
        }
    }

    /// <summary>
    /// Maintenance of the departments list.
    /// </summary>
    public class ctrDepartments : ctrListEditor
    {
        public ctrDepartments() : base(ListType.Departments)
        {
        }
    }

    /// <summary>
    /// Maintenance of the employees list.
    /// </summary>
    public class ctrEmployee : ctrListEditor
    {
        public ctrEmployee() : base(ListType.Employees)
        {
        }
    }

    /// <summary>
    /// Maintenance of the employee types list.
    /// </summary>
    public class ctrEmployeeTypes : ctrListEditor
    {
        public ctrEmployeeTypes() : base(ListType.EmployeeTypes)
        {
        }
    }

    /// <summary>
    /// Maintenance of the manufacturers list.
    /// </summary>
    public class ctrManufacturers : ctrListEditor
    {
        public ctrManufacturers() : base(ListType.Manufacturers)
        {
        }
    }

    /// <summary>
    /// Maintenance of the service classes list.
    /// </summary>
    public class ctrServiceClasses : ctrListEditor
    {
        public ctrServiceClasses() : base(ListType.ServiceClasses)
        {
        }
    }

    /// <summary>
    /// Maintenance of the shipping methods list.
    /// </summary>
    public class ctrShippingMethods : ctrListEditor
    {
        public ctrShippingMethods() : base(ListType.ShippingMethods)
        {
        }
    }

    /// <summary>
    /// Maintenance of the status codes list.
    /// </summary>
    public class ctrStatusCodes : ctrListEditor
    {
        public ctrStatusCodes() : base(ListType.StatusCodes)
        {
        }
    }

    /// <summary>
    /// Maintenance of the units of measure list.
    /// </summary>
    public class ctrUnitsOfMeasure : ctrListEditor
    {
        public ctrUnitsOfMeasure() : base(ListType.UnitsOfMeasure)
        {
        }
    }

    /// <summary>
    /// Maintenance of the vendors list.
    /// </summary>
    public class ctrVendors : ctrListEditor
    {
        public ctrVendors() : base(ListType.Vendors)
        {
        }
    }

    /// <summary>
    /// Maintenance of the locations list; a given location is selected when the list opens.
    /// </summary>
    public class ctrLocations : ctrListEditor
    {
        public ctrLocations(Guid? specificId) : base(ListType.Locations)
        {
            if (specificId.HasValue)
            {
                SelectRow(specificId.Value);
            }
        }
    }
}
