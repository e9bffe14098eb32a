/*
 * Declares one Principal-taking lookup for each of fourteen list types, each returning that type's
 * DTO list filtered by number. In every method, includeDeleted and includeInactive default to
 * true, and the interface carries no TWExport attribute.
 */
using System.Collections.Generic;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    public interface IListItemNumbersService
    {
        /// <summary>
        /// Only the category lookup has an extra type filter, passed as a string.
        /// </summary>
        List<CategoryDto> GetCategoryNumbers(Principal p, string type = null, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<CertificationDto> GetCertificationNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<ItemClassDto> GetClassNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<ContractorDto> GetContractorNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<CostCenterDto> GetCostCenterNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<CostCodeDto> GetCostCodeNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<CustomerDto> GetCustomerNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<DepartmentDto> GetDepartmentNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<EmployeeTypeDto> GetEmployeeTypeNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<ServiceClassDto> GetServiceClassNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<ShippingMethodDto> GetShippingMethodNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<StatusCodeDto> GetStatusCodeNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        /// <summary>
        /// The unit-of-measure and vendor lookups follow the same pattern, with number,
        /// includeDeleted and includeInactive all optional.
        /// </summary>
        List<UomDto> GetUomNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);

        List<VendorDto> GetVendorNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);
    }
}
