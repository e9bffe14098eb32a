/*
 * Bridges the cost-center service and the typed dsCostCenter dataset. Reads call the service's Get
 * with the organization taken from the static UserInfo, and return either a CostCenter model or a
 * single row in a CostCenters table. Writes turn added or modified rows back into DTOs and pass
 * each one to Save. Three private mappers do the field work: DTO to row, row to DTO, and DTO to
 * model. A new column must therefore be added to each mapper to travel both ways.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters {
    public class DaCostCenters : IDaCostCenters {
        /// <summary>
        /// The only collaborator; every read and write goes through this service.
        /// </summary>
        private readonly ICostCentersService _costCenters;

        public DaCostCenters(ICostCentersService costCenters) {
            _costCenters = costCenters;
        }

        /// <summary>
        /// Looks up the cost center in the current organization and maps the returned DTO straight
        /// to the model with ToModel.
        /// </summary>
        public CostCenter GetById(Guid costCenterId) {
            return ToModel(_costCenters.Get(costCenterId, GARMEVIO.Enterprise.Models.UserInfo.OrgId));
        }
        public void FillById(dsCostCenter.CostCentersDataTable dataTable, Guid costCenterId) {
            var costCenter = _costCenters.Get(costCenterId, GARMEVIO.Enterprise.Models.UserInfo.OrgId);
            // Clearing before adding leaves the table with at most one row, and with none when the
            // service returns null, so rows from an earlier fill never remain.
            dataTable.Clear();
            if (costCenter != null) {
                dataTable.AddCostCentersRow(Convert(costCenter, dataTable.NewCostCentersRow()));
            }
        }
        public void Update(DataSet data) {
            // Merging the caller's DataSet into a new dsCostCenter gives typed CostCentersRow
            // access and keeps each row's RowState, which the loop below depends on.
            var dataSet = new dsCostCenter();
            dataSet.Merge(data);

            var dataTable = dataSet.CostCenters;
            foreach (var row in dataTable) {
                // Only Added and Modified rows are saved, so deleting a row sends nothing to the
                // service. Row states are not accepted afterwards, either on this copy or on the
                // caller's DataSet.
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) {
                    // Each row is saved in its own call, stamped with UserInfo.EntityId and the
                    // local time; if one Save throws, the rows after it in the table are not
                    // saved.
                    _costCenters.Save(Convert(row), GARMEVIO.Enterprise.Models.UserInfo.EntityId, DateTime.Now, false, null, true, null, null, false);
                }
            }
        }

        /// <summary>
        /// Copies every DTO field onto a fresh row from NewCostCentersRow. Each nullable value
        /// field goes through DataRowUtility.SetNullable, which is given both a value setter and
        /// the row's matching Set...Null method; strings and other fields are assigned directly.
        /// </summary>
        private dsCostCenter.CostCentersRow Convert(CostCenterDto dto, dsCostCenter.CostCentersRow row) {
            row.costCenterId = dto.CostCenterId;
            row.organizationId = dto.OrgId;
            row.description = dto.Description;

            row.costCenterNumber = dto.Number;
            DataRowUtility.SetNullable(dto.StockpointId,
                value => row.stockpointId = value, () => row.SetstockpointIdNull());
            DataRowUtility.SetNullable(dto.CustomerId,
                value => row.customerId = value, () => row.SetcustomerIdNull());
            row.customer = dto.Customer;
            DataRowUtility.SetNullable(dto.ManagerId,
                value => row.managerId = value, () => row.SetmanagerIdNull());
            DataRowUtility.SetNullable(dto.StartDate,
                value => row.startDate = value, () => row.SetstartDateNull());
            DataRowUtility.SetNullable(dto.EndDate,
                value => row.endDate = value, () => row.SetendDateNull());
            row.notes = dto.Notes;
            row.codeGroup = dto.CodeGroup;
            DataRowUtility.SetNullable(dto.CutoffDate,
                value => row.cutoffDate = value, () => row.SetcutoffDateNull());
            row.lastPostingNumber = dto.LastPostingNumber;
            DataRowUtility.SetNullable(dto.LastCalcDate,
                value => row.lastCalcDate = value, () => row.SetlastCalcDateNull());
            DataRowUtility.SetNullable(dto.ShippingCostCodeId,
                value => row.shippingCostCodeId = value, () => row.SetshippingCostCodeIdNull());
            DataRowUtility.SetNullable(dto.TaxCostCodeId,
                value => row.taxCostCodeId = value, () => row.SettaxCostCodeIdNull());
            row.useBilling = dto.UseBilling;
            row.suffix = dto.Suffix;
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.inactive = dto.Inactive;
            row.deleted = dto.Deleted;
            row.allowSelectGlobalCostCodes = dto.AllowSelectGlobalCostCodes;

            return row;
        }

        /// <summary>
        /// Reverse of the mapper above, used by Update. Each optional column is tested with
        /// Is...Null before it is read, because a typed row's property getter throws on DBNull. A
        /// null lastPostingNumber becomes 0, so a row holding DBNull there is saved with
        /// LastPostingNumber 0. Columns read without a check, such as description or the created
        /// and modified fields, are read directly and will throw if they hold DBNull.
        /// </summary>
        private CostCenterDto Convert(dsCostCenter.CostCentersRow row) {
            return new CostCenterDto {
                CostCenterId = row.costCenterId,
                OrgId = row.organizationId,
                Description = row.description,
                Number = row.IscostCenterNumberNull() ? null : row.costCenterNumber,
                Customer = row.IscustomerNull() ? null : row.customer,
                Notes = row.IsnotesNull() ? null : row.notes,
                CodeGroup = row.IscodeGroupNull() ? null : row.codeGroup,
                LastPostingNumber = row.IslastPostingNumberNull() ? 0 : row.lastPostingNumber,
                UseBilling = row.useBilling,
                Suffix = row.IssuffixNull() ? null : row.suffix,
                CreatedById = row.createdById,
                CreatedBy = row.createdBy,
                CreatedOn = row.createdOn,
                ModifiedById = row.modifiedById,
                ModifiedBy = row.modifiedBy,
                ModifiedOn = row.modifiedOn,
                Deleted = row.deleted,
                Inactive = row.inactive,
                StockpointId = row.IsstockpointIdNull() ? null : (Guid?)row.stockpointId,
                CustomerId = row.IscustomerIdNull() ? null : (Guid?)row.customerId,
                ManagerId = row.IsmanagerIdNull() ? null : (Guid?)row.managerId,
                StartDate = row.IsstartDateNull() ? null : (DateTime?)row.startDate,
                EndDate = row.IsendDateNull() ? null : (DateTime?)row.endDate,
                CutoffDate = row.IscutoffDateNull() ? null : (DateTime?)row.cutoffDate,
                LastCalcDate = row.IslastCalcDateNull() ? null : (DateTime?)row.lastCalcDate,
                ShippingCostCodeId = row.IsshippingCostCodeIdNull() ? null : (Guid?)row.shippingCostCodeId,
                TaxCostCodeId = row.IstaxCostCodeIdNull() ? null : (Guid?)row.taxCostCodeId,
                AllowSelectGlobalCostCodes = row.allowSelectGlobalCostCodes
            };
        }
        /// <summary>
        /// Maps the service DTO onto the CostCenter model field for field, renaming CostCenterId to
        /// Id.
        /// </summary>
        private CostCenter ToModel(CostCenterDto coreCostCenter) {
            return new CostCenter {
                Id = coreCostCenter.CostCenterId,
                OrgId = coreCostCenter.OrgId,
                Description = coreCostCenter.Description,
                Number = coreCostCenter.Number,
                StockpointId = coreCostCenter.StockpointId,
                Deleted = coreCostCenter.Deleted,
                Inactive = coreCostCenter.Inactive,
                CustomerId = coreCostCenter.CustomerId,
                Customer = coreCostCenter.Customer,
                ManagerId = coreCostCenter.ManagerId,
                StartDate = coreCostCenter.StartDate,
                EndDate = coreCostCenter.EndDate,
                Notes = coreCostCenter.Notes,
                CodeGroup = coreCostCenter.CodeGroup,
                CutoffDate = coreCostCenter.CutoffDate,
                LastPostingNumber = coreCostCenter.LastPostingNumber,
                LastCalcDate = coreCostCenter.LastCalcDate,
                ShippingCostCodeId = coreCostCenter.ShippingCostCodeId,
                TaxCostCodeId = coreCostCenter.TaxCostCodeId,
                UseBilling = coreCostCenter.UseBilling,
                Suffix = coreCostCenter.Suffix,
                CreatedOn = coreCostCenter.CreatedOn,
                CreatedBy = coreCostCenter.CreatedBy,
                CreatedById = coreCostCenter.CreatedById,
                ModifiedOn = coreCostCenter.ModifiedOn,
                ModifiedBy = coreCostCenter.ModifiedBy,
                ModifiedById = coreCostCenter.ModifiedById,
                AllowSelectGlobalCostCodes = coreCostCenter.AllowSelectGlobalCostCodes
            };
        }
    }
}
