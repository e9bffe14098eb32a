/*
 * Adapts the cost code service to the client's typed dataset, to CostCode model lists and to
 * key-value lists, with every lookup scoped to UserInfo.OrgId. Each of the three queries has three
 * forms: a Fill that reloads a CostCodesDataTable, a list of CostCode models, and a list of
 * TWKeyValuePair. The queries select by cost center and stockpoint, by those plus a default cost
 * code, or by stockpoint plus a default cost code. Every Fill clears the table, adds one row per
 * DTO through Convert, then calls AcceptChanges. Edits go back as a whole DataSet through Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaCostCodes : IDaCostCodes
    {
        private readonly ICostCodesService _costCodes;
        public DaCostCodes(ICostCodesService costCodes)
        {
            _costCodes = costCodes;
        }

        /// <summary>
        /// Reloads the table with the cost codes for the stockpoint and optional cost center;
        /// costCenterId reaches the service unchanged, null included.
        /// </summary>
        public void FillByCostCenterIdAndStockpointId(dsCostCode.CostCodesDataTable dataTable, Guid? costCenterId, Guid stockpointId)
        {
            var dtos = _costCodes.GetByCostCenterIdAndStockpointId(UserInfo.OrgId, costCenterId, stockpointId);
            // Clearing first makes this a reload, so rows from an earlier fill never mix with the
            // new result.
            dataTable.Clear();
            foreach (var dto in dtos)
            {
                dataTable.AddCostCodesRow(Convert(dto, dataTable.NewCostCodesRow()));
            }
            // AcceptChanges marks the new rows as Unchanged, so only edits made after loading show
            // as pending changes.
            dataTable.AcceptChanges();
        }

        public List<CostCode> GetByCostCenterIdAndStockpointId(Guid? costCenterId, Guid stockpointId)
        {
            return _costCodes.GetByCostCenterIdAndStockpointId(UserInfo.OrgId, costCenterId, stockpointId).Select(ToModel)
                             .ToList();
        }

        /// <summary>
        /// Same query, projected straight from each DTO to a TWKeyValuePair built from its
        /// description and cost code id; no CostCode model is built.
        /// </summary>
        public List<TWKeyValuePair> GetKvpsByCostCenterIdAndStockpointId(Guid? costCenterId, Guid stockpointId)
        {
            return _costCodes.GetByCostCenterIdAndStockpointId(UserInfo.OrgId, costCenterId, stockpointId)
                             .Select(cc => new TWKeyValuePair(cc.Description, cc.CostCodeId))
                             .ToList();
        } 

        /// <summary>
        /// Reloads the table through the default-cost-code query and returns the DTO count, which
        /// equals the rows added because the table was cleared first. For example, three DTOs give
        /// three rows and a result of 3, and none gives an empty table and 0.
        /// </summary>
        public int FillByCostCenterIdAndStockpointIdAndDefaultCostCodeId(dsCostCode.CostCodesDataTable dataTable,
                                                                          Guid? costCenterId, Guid stockpointId,
                                                                          Guid? defaultCostCodeId)
        {
            var dtos = _costCodes.GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(UserInfo.OrgId, costCenterId,
                                                                                        stockpointId,
                                                                                        defaultCostCodeId);
            dataTable.Clear();
            foreach (var dto in dtos)
            {
                dataTable.AddCostCodesRow(Convert(dto, dataTable.NewCostCodesRow()));
            }
            dataTable.AcceptChanges();
            return dtos.Count;
        }

        public List<CostCode> GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(Guid? costCenterId, Guid stockpointId,
                                                                                  Guid? defaultCostCodeId)
        {
            return
                _costCodes.GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(
                    UserInfo.OrgId, costCenterId, stockpointId, defaultCostCodeId).Select(ToModel).ToList();
        }

        public List<TWKeyValuePair> GetKvpsByCostCenterIdAndStockpointIdAndDefaultCostCodeId(
            Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId)
        {
            return _costCodes.GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(UserInfo.OrgId, costCenterId,
                                                                                        stockpointId, defaultCostCodeId)
                             .Select(cc => new TWKeyValuePair(cc.Description, cc.CostCodeId))
                             .ToList();
        }

        /// <summary>
        /// Stockpoint-only form of the fill above: no cost center filter, but the same clear, add
        /// and AcceptChanges steps and the same DTO-count result.
        /// </summary>
        public int FillByStockpointIdAndDefaultCostCodeId(dsCostCode.CostCodesDataTable dataTable, Guid stockpointId, Guid? defaultCostCodeId)
        {
            var dtos = _costCodes.GetByStockpointIdAndDefaultCostCodeId(UserInfo.OrgId, stockpointId, defaultCostCodeId);
            dataTable.Clear();
            foreach (var dto in dtos)
            {
                dataTable.AddCostCodesRow(Convert(dto, dataTable.NewCostCodesRow()));
            }
            dataTable.AcceptChanges();
            return dtos.Count;
        }

        public List<CostCode> GetByStockpointIdAndDefaultCostCodeId(Guid stockpointId, Guid? defaultCostCodeId)
        {
            return
                _costCodes.GetByStockpointIdAndDefaultCostCodeId(UserInfo.OrgId, stockpointId, defaultCostCodeId)
                          .Select(ToModel).ToList();
        }

        public List<TWKeyValuePair> GetKvpsByStockpointIdAndDefaultCostCodeId(Guid stockpointId, Guid? defaultCostCodeId)
        {
            return _costCodes.GetByStockpointIdAndDefaultCostCodeId(UserInfo.OrgId, stockpointId, defaultCostCodeId)
                             .Select(cc => new TWKeyValuePair(cc.Description, cc.CostCodeId))
                             .ToList();
        }

        /// <summary>
        /// Loads at most one cost code; this service call takes the id before the organization. A
        /// null result still clears and accepts the table, so the caller gets an empty table.
        /// </summary>
        public void FillById(dsCostCode.CostCodesDataTable dataTable, Guid costCodeId)
        {
            var dto = _costCodes.Get(costCodeId, UserInfo.OrgId);
            dataTable.Clear();
            if (dto != null)
            {
                dataTable.AddCostCodesRow(Convert(dto, dataTable.NewCostCodesRow()));
            }
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Creates a fresh table and fills it through FillById, so the result holds zero or one
        /// row.
        /// </summary>
        public dsCostCode.CostCodesDataTable GetDataById(Guid costCodeId)
        {
            var dt = new dsCostCode.CostCodesDataTable();
            FillById(dt, costCodeId);
            return dt;
        }

        public int GetCountOfCostCodesperCostCenter(Guid costCenterId)
        {
            return _costCodes.GetCountOfCostCodesPerCostCenter(UserInfo.OrgId, costCenterId);
        }

        /// <summary>
        /// Drops any costCenter column from the first table before handing the DataSet to the
        /// service. The removal changes the caller's DataSet in place. A DataSet with no tables
        /// makes Tables[0] throw.
        /// </summary>
        public void Update(DataSet data)
        {
            if (data.Tables[0].Columns["costCenter"] != null)
            {
                data.Tables[0].Columns.Remove("costCenter");
            }
            _costCodes.Update(data);
        }

        /// <summary>
        /// Copies each DTO field onto the new, unattached row and returns that same row, so it can
        /// go straight into AddCostCodesRow. A null CostCenterId calls SetcostCenterIdNull, and a
        /// set one is assigned.
        /// </summary>
        private dsCostCode.CostCodesRow Convert(CostCodeDto dto, dsCostCode.CostCodesRow row)
        {
            row.costCodeId = dto.CostCodeId;
            row.organizationId = dto.OrgId;
            row.costCodeNumber = dto.CostCodeNumber;
            row.description = dto.Description;
            DataRowUtility.SetNullable(dto.CostCenterId, value => row.costCenterId = value, row.SetcostCenterIdNull);
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.inactive = dto.Inactive;
            row.deleted = dto.Deleted;
            row.codeGroup = dto.CodeGroup;
            return row;
        }

        /// <summary>
        /// Maps the DTO field for field. CostCodeId becomes Id and CostCodeNumber becomes Number;
        /// the other names match.
        /// </summary>
        private CostCode ToModel(CostCodeDto coreCostCode)
        {
            return new CostCode
            {
                Id = coreCostCode.CostCodeId,
                Description = coreCostCode.Description,
                Number = coreCostCode.CostCodeNumber,
                CostCenterId = coreCostCode.CostCenterId,
                CreatedById = coreCostCode.CreatedById,
                CreatedBy = coreCostCode.CreatedBy,
                CreatedOn = coreCostCode.CreatedOn,
                OrgId = coreCostCode.OrgId,
                ModifiedById = coreCostCode.ModifiedById,
                ModifiedBy = coreCostCode.ModifiedBy,
                ModifiedOn = coreCostCode.ModifiedOn,
                Deleted = coreCostCode.Deleted,
                Inactive = coreCostCode.Inactive,
                CodeGroup = coreCostCode.CodeGroup
            };
        }
    }
}
