/*
 * Loads and saves the single set of billing rules kept for a cost center, translating between the
 * rules DTO and one row of dsCostCenterBillingRules. Five nullable DTO fields, two dates and three
 * rate sheet Guids, are mapped to the columns' null markers in both directions. Update reads back
 * only the first row of the table.
 */
using System;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaCostCenterBillingRules : IDaCostCenterBillingRules
    {
        private readonly ICostCenterBillingRulesService _rulesService;

        public DaCostCenterBillingRules(ICostCenterBillingRulesService rulesService)
        {
            _rulesService = rulesService;
        }

        public void FillByCostCenterId(dsCostCenterBillingRules.CostCenterBillingRulesDataTable dataTable, Guid? costCenterId)
        {
            // costCenterId may be null and is passed through unchanged. When the service returns
            // null, the table is neither cleared nor changed, so rows from an earlier fill stay in
            // it.
            CostCenterBillingRulesDto rules = _rulesService.Get(costCenterId, UserInfo.OrgId);
            if (rules != null)
            {
                dataTable.Clear();
                // No AcceptChanges follows, so the row stays in Added state.
                dataTable.AddCostCenterBillingRulesRow(Convert(rules, dataTable.NewCostCenterBillingRulesRow()));
            }
        }

        public void Update(dsCostCenterBillingRules rules)
        {
            // An empty table saves nothing. With several rows, only the row at index 0 is
            // converted and saved.
            if (rules.CostCenterBillingRules.Count > 0)
            {
                CostCenterBillingRulesDto dto = ConvertRow(rules.CostCenterBillingRules[0]);
                _rulesService.Save(dto);
            }
        }

        private dsCostCenterBillingRules.CostCenterBillingRulesRow Convert(CostCenterBillingRulesDto dto, dsCostCenterBillingRules.CostCenterBillingRulesRow row)
        {
            row.recordId = dto.Id;
            row.orgId = dto.OrgId;
            row.costCenterId = dto.CostCenterId;
            row.lofi_fofi = dto.LofiFofi;
			// All five nullable columns are first set to DBNull, so the row starts with them null
			// before the calls below run.
			row.SetassignedAfterNoBillNull();
			row.SetreturnedBeforeNoBillNull();
			row.SetrateSheetToolsNull();
			row.SetrateSheetMaterialsNull();
			row.SetrateSheetLaborNull();

			// Each call receives the DTO value, a lambda that writes the column, and that column's
			// null setter.
			DataRowUtility.SetNullable(dto.AssignedAfterNoBill, value => row.assignedAfterNoBill = value, row.SetassignedAfterNoBillNull);
			DataRowUtility.SetNullable(dto.ReturnedBeforeNoBill, value => row.returnedBeforeNoBill = value, row.SetreturnedBeforeNoBillNull);
			DataRowUtility.SetNullable(dto.RateSheetTools, value => row.rateSheetTools = value, row.SetrateSheetToolsNull);
			DataRowUtility.SetNullable(dto.RateSheetMaterials, value => row.rateSheetMaterials = value, row.SetrateSheetMaterialsNull);
			DataRowUtility.SetNullable(dto.RateSheetLabor, value => row.rateSheetLabor = value, row.SetrateSheetLaborNull);
			return row;
        }

        private CostCenterBillingRulesDto ConvertRow(dsCostCenterBillingRules.CostCenterBillingRulesRow row)
        {
            CostCenterBillingRulesDto dto = new CostCenterBillingRulesDto();
            dto.Id = row.recordId;
            dto.OrgId = row.orgId;
            dto.CostCenterId = row.costCenterId;
            dto.LofiFofi = row.lofi_fofi;
			// Each Is...Null check comes before the typed read because a typed getter throws on a
			// DBNull column. A null column becomes a null DTO value.
			dto.AssignedAfterNoBill = row.IsassignedAfterNoBillNull() ? default(DateTime?) : row.assignedAfterNoBill;
			dto.ReturnedBeforeNoBill = row.IsreturnedBeforeNoBillNull() ? default(DateTime?) : row.returnedBeforeNoBill;
			dto.RateSheetMaterials = row.IsrateSheetMaterialsNull() ? default(Guid?) : row.rateSheetMaterials;
			dto.RateSheetTools = row.IsrateSheetToolsNull() ? default(Guid?) : row.rateSheetTools;
			dto.RateSheetLabor = row.IsrateSheetLaborNull() ? default(Guid?) : row.rateSheetLabor;
            return dto;
        }
    }
}
