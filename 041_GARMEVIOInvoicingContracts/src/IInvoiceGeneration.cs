/*
 * Declares two operations: fetching CostCenterCustomerView rows for a criteria and a
 * ValvoToUserIdentity, and running generation from an InvoiceGenerationCriteria, which yields an
 * int.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.Criteria;
using GARMEVIO.Enterprise.Models.Common.Dto;

namespace GARMEVIO.Invoicing.Contracts
{
    public interface IInvoiceGeneration
    {
        List<CostCenterCustomerView> GetCostCentersForInvoiceGeneration(CostCenterCustomerViewCriteria criteria, ValvoToUserIdentity user);
        int Generate(InvoiceGenerationCriteria criteria);
    }
}
