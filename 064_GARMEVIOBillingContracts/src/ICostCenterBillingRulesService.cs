/*
 * Declares getting and saving one cost center's CostCenterBillingRulesDto, each with a Principal
 * overload marked TWExport and an orgId twin, plus listing the rules for an organization.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts
{
    [TWExport]
    public interface ICostCenterBillingRulesService
    {
        [TWExport]
        CostCenterBillingRulesDto Get(Principal p, Guid? costCenterId);
        CostCenterBillingRulesDto Get(Guid? costCenterId,string orgId);
        /// <summary>
        /// Gets rules list for cost centers in the specifeid org
        /// </summary>
        List<CostCenterBillingRulesDto> GetList(string orgId);

        [TWExport]
        void Save(Principal p, CostCenterBillingRulesDto costCenterBillingRules);
        void Save(CostCenterBillingRulesDto costCenterBillingRules);
    }
}
