/*
 * Adapts entity records from IEntitiesService for callers that use either the typed
 * dsEntityView.TWEntities table or the TWEntity model. Lookups are scoped by UserInfo.OrgId, while
 * the three employee image methods take the organization id as a parameter and pass it on
 * unchanged. Convert builds table rows and turns null strings into empty ones, while ToModel
 * copies values as they are and also carries DecommissionDate, which has no column in the row.
 * Both read IsCloudUser through .Value, so an entity whose IsCloudUser is null throws
 * InvalidOperationException on either path.
 */
using System.Linq;
using System;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;
using GARMEVIO.Enterprise.Models;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaTWEntities : IDaTWEntities
    {
        private readonly IEntitiesService _entities;

        public DaTWEntities(IEntitiesService entities)
        {
            _entities = entities;
        }

        /// <summary>
        /// Passes the id to the service for the current organization and returns its text as is.
        /// </summary>
        public string GetDescription(Guid twEntityId)
        {
            return _entities.GetDescription(UserInfo.OrgId, twEntityId);
        }

        /// <summary>
        /// Clears the table and adds one row per returned entity, so an empty result leaves it
        /// empty; deleted and inactive are passed through, and the service's final argument is
        /// fixed at false.
        /// </summary>
        public void FillByStockpointAndType(dsEntityView.TWEntitiesDataTable dataTable, Guid stockpointId, string type, bool deleted, bool inactive)
        {
            var entities = _entities.GetEntitiesByStockpoint(UserInfo.OrgId, stockpointId, type, deleted, inactive, false);
            dataTable.Clear();

            foreach (var entity in entities)
            {
                // No AcceptChanges follows, so these rows remain in the Added state.
                dataTable.AddTWEntitiesRow(Convert(entity, dataTable.NewTWEntitiesRow()));
            }
        }

        public void FillByTWEntityId(dsEntityView.TWEntitiesDataTable dataTable, Guid twEntityId)
        {
            // First throws InvalidOperationException when no entity matches, and that happens
            // before Clear, so the table is left untouched.
            var entity = _entities.GetEntitiesById(UserInfo.OrgId, twEntityId).First();
            dataTable.Clear();
            dataTable.AddTWEntitiesRow(Convert(entity, dataTable.NewTWEntitiesRow()));
        }

        /// <summary>
        /// Same lookup as FillByTWEntityId, returned as a TWEntity instead of a row; an unknown id
        /// throws from First.
        /// </summary>
        public TWEntity GetByTWEntityId(Guid twEntityId)
        {
            var entity = _entities.GetEntitiesById(UserInfo.OrgId, twEntityId).First();
            return ToModel(entity);
        }

        public dsEntityView.TWEntitiesDataTable GetDataByTWEntityId(Guid twEntityId)
        {
            var dataTable = new dsEntityView.TWEntitiesDataTable();
            FillByTWEntityId(dataTable, twEntityId);
            return dataTable;
        }

        /// <summary>
        /// Uses the orgId argument rather than UserInfo.OrgId, so the organization comes from the
        /// caller; the two image methods below do the same.
        /// </summary>
        public void SaveEmployeeImage(string orgId, Guid employeeId, byte[] image)
        {
            _entities.SaveImage(orgId, employeeId, image);
        }

        public Uri GetEmployeeImageUrl(string orgId, Guid employeeId)
        {
            return _entities.GetImageUrl(orgId, employeeId);
        }

        public void DeleteEmployeeImage(string orgId, Guid employeeId)
        {
            _entities.DeleteImage(orgId, employeeId);
        }

        /// <summary>
        /// Text columns receive string.Empty when the DTO value is null, so they hold an empty
        /// string in place of null; username is the one string copied without that guard. Nullable
        /// ids and dates go through DataRowUtility.SetNullable with an assigning lambda and the
        /// row's Set…Null method.
        /// </summary>
        private dsEntityView.TWEntitiesRow Convert(EntityDto dto, dsEntityView.TWEntitiesRow row)
        {
            row.twEntityId = dto.Id;
            row.organizationId = dto.OrgId;
            // For example, a null EntityType stores "" while a value such as "X" is kept
            // unchanged.
            row.entityType = dto.EntityType ?? string.Empty;
            row.entityNumber = dto.Number ?? string.Empty;
            row.description = dto.Description ?? string.Empty;
            row.stockpoint = dto.IsStockpoint;
            DataRowUtility.SetNullable(dto.ParentId, value => row.parentId = value, row.SetparentIdNull);
            row.stockpointId = dto.StockpointId;
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy ?? string.Empty;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy ?? string.Empty;
            row.modifiedOn = dto.ModifiedOn;
            row.firstName = dto.FirstName ?? string.Empty;
            row.lastName = dto.LastName ?? string.Empty;
            row.barCode = dto.BarCode ?? string.Empty;
            DataRowUtility.SetNullable(dto.DepartmentId, value => row.departmentId = value, row.SetdepartmentIdNull);
            DataRowUtility.SetNullable(dto.SupervisorId, value => row.supervisorId = value, row.SetsupervisorIdNull);
            row.phone = dto.Phone ?? string.Empty;
            row.phone2 = dto.Phone2 ?? string.Empty;
            row.email = dto.Email ?? string.Empty;
            row.notes = dto.Notes ?? string.Empty;
            DataRowUtility.SetNullable(dto.HireDate, value => row.hireDate = value, row.SethireDateNull);
            DataRowUtility.SetNullable(dto.TerminationDate, value => row.terminationDate = value, row.SetterminationDateNull);
            DataRowUtility.SetNullable(dto.InactiveDate, value => row.inactiveDate = value, row.SetinactiveDateNull);
            row.inactive = dto.Inactive;
            DataRowUtility.SetNullable(dto.CostCenterId, value => row.costCenterId = value, row.SetcostCenterIdNull);
            DataRowUtility.SetNullable(dto.CostCodeId, value => row.costCodeId = value, row.SetcostCodeIdNull);
            // The DTO's IsTransferNotAllowed and TransferNotAllowedReason map to the noXfer and
            // noXferNotes columns, while the begin and end dates keep their names.
            row.noXfer = dto.IsTransferNotAllowed;
            DataRowUtility.SetNullable(dto.NoXferDateBegin, value => row.noXferDateBegin = value, row.SetnoXferDateBeginNull);
            DataRowUtility.SetNullable(dto.NoXferDateEnd, value => row.noXferDateEnd = value, row.SetnoXferDateEndNull);
            row.noXferNotes = dto.TransferNotAllowedReason ?? string.Empty;
            row.address = dto.Address ?? string.Empty;
            row.address2 = dto.Address2 ?? string.Empty;
            row.city = dto.City ?? string.Empty;
            row.state = dto.State ?? string.Empty;
            row.zip = dto.Zip ?? string.Empty;
            row.country = dto.Country ?? string.Empty;
            DataRowUtility.SetNullable(dto.EmployeeTypeId, value => row.employeeTypeId = value, row.SetemployeeTypeIdNull);
            row.isPocketPCUser = dto.IsPocketPCUser;
            row.isFieldUser = dto.IsFieldUser;
            row.isTWUser = dto.IsTWUser;
            row.isCloudUser = dto.IsCloudUser.Value;
            row.username = dto.Username;
            row.deleted = dto.Deleted;
            row.isVisible = dto.IsVisible;

            return row;
        }

        /// <summary>
        /// Copies each DTO value into a TWEntity one to one, including nulls, so string properties
        /// may be null here where the row path would hold empty strings.
        /// </summary>
        private TWEntity ToModel(EntityDto coreEntity)
        {
            return new TWEntity
            {
                Id = coreEntity.Id,
                OrgId = coreEntity.OrgId,
                EntityType = coreEntity.EntityType,
                Number = coreEntity.Number,
                Description = coreEntity.Description,
                IsStockpoint = coreEntity.IsStockpoint,
                ParentId = coreEntity.ParentId,
                StockpointId = coreEntity.StockpointId,
                CreatedById = coreEntity.CreatedById,
                CreatedBy = coreEntity.CreatedBy,
                CreatedOn = coreEntity.CreatedOn,
                ModifiedById = coreEntity.ModifiedById,
                ModifiedBy = coreEntity.ModifiedBy,
                ModifiedOn = coreEntity.ModifiedOn,
                FirstName = coreEntity.FirstName,
                LastName = coreEntity.LastName,
                BarCode = coreEntity.BarCode,
                DepartmentId = coreEntity.DepartmentId,
                SupervisorId = coreEntity.SupervisorId,
                Phone = coreEntity.Phone,
                Phone2 = coreEntity.Phone2,
                Email = coreEntity.Email,
                Notes = coreEntity.Notes,
                HireDate = coreEntity.HireDate,
                TerminationDate = coreEntity.TerminationDate,
                InactiveDate = coreEntity.InactiveDate,
                Inactive = coreEntity.Inactive,
                CostCenterId = coreEntity.CostCenterId,
                CostCodeId = coreEntity.CostCodeId,
                IsTransferNotAllowed = coreEntity.IsTransferNotAllowed,
                NoXferDateBegin = coreEntity.NoXferDateBegin,
                NoXferDateEnd = coreEntity.NoXferDateEnd,
                TransferNotAllowedReason = coreEntity.TransferNotAllowedReason,
                Address = coreEntity.Address,
                Address2 = coreEntity.Address2,
                City = coreEntity.City,
                State = coreEntity.State,
                Zip = coreEntity.Zip,
                Country = coreEntity.Country,
                EmployeeTypeId = coreEntity.EmployeeTypeId,
                IsPocketPCUser = coreEntity.IsPocketPCUser,
                IsFieldUser = coreEntity.IsFieldUser,
                IsTWUser = coreEntity.IsTWUser,
                IsCloudUser = coreEntity.IsCloudUser.Value,
                IsVisible = coreEntity.IsVisible,
                Username = coreEntity.Username,
                Deleted = coreEntity.Deleted,
                DecommissionDate = coreEntity.DecommissionDate
            };
        }
    }
}
