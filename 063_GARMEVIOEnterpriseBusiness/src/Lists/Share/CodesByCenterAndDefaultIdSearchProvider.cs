/*
 * Supplies cost codes for a cost center and a default code, using the current user's stockpoint
 * from TWUser.Instance. If the center has any cost codes, the query is narrowed to that center;
 * otherwise, for example for a center with 0 codes or no center at all, the stockpoint-wide list
 * is used.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Lists;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    public class CodesByCenterAndDefaultIdSearchProvider : CodesByCenterSearchProvider
    {
        public CodesByCenterAndDefaultIdSearchProvider(Guid? costCenterId, Guid? defaultCostCodeId)
            : base(costCenterId, false, null)
        {
            DefaultCostCodeId = defaultCostCodeId;
        }

        public Guid? DefaultCostCodeId
        {
            get;
            set;
        }
        protected override IEnumerable<GARMEVIO.Enterprise.Models.Lists.CostCode> GetCostCodes()
        {
            var codeList = new CostCodesList();
            // With no cost center given, the count is taken as zero.
            var costCodesCount = CostCenterId.HasValue ? codeList.GetCountOfCostCodesPerCostCenter(CostCenterId.Value) : 0;
            IEnumerable<GARMEVIO.Enterprise.Models.Lists.CostCode> list;
            if (costCodesCount > 0)
            {
                list = codeList.GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(CostCenterId, TWUser.Instance.CurrentStockpointId, DefaultCostCodeId);
                
            }
            else
            {
                list = codeList.GetByStockpointIdAndDefaultCostCodeId(TWUser.Instance.CurrentStockpointId, DefaultCostCodeId);
            }
            return list;
        }

        
    }
}
