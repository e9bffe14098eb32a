/*
 * Loads a single employee type into a typed table and sends DataSet changes back to the employee
 * types service. FillByEmployeeTypeId asks the service for the type by current organization and
 * id, keeps the first result, and accepts changes after adding it. Update passes the DataSet
 * through unchanged.
 */
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaEmployeeTypes : IDaEmployeeTypes
    {
        private readonly IEmployeeTypesService _types;

        public DaEmployeeTypes(IEmployeeTypesService types)
        {
            _types = types;
        }

        /// <summary>
        /// The id must be a boxed Guid. If Get returns no items, First throws
        /// InvalidOperationException, and the table stays untouched because Clear comes after the
        /// fetch.
        /// </summary>
        public void FillByEmployeeTypeId(dsEmployeeTypes.EmployeeTypesDataTable dataTable, object employeeTypeId)
        {
            var result = _types.Get(UserInfo.OrgId, (System.Guid)employeeTypeId).First();

            dataTable.Clear();
            dataTable.AddEmployeeTypesRow(Convert(result, dataTable.NewEmployeeTypesRow()));
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _types.Update(data);
        }

        /// <summary>
        /// Every column is a direct copy and none goes through SetNullable. organizationId comes
        /// from dto.OrgId.
        /// </summary>
        private dsEmployeeTypes.EmployeeTypesRow Convert(EmployeeTypeDto dto, dsEmployeeTypes.EmployeeTypesRow row)
        {
            row.employeeTypeId = dto.EmployeeTypeId;
            row.organizationId = dto.OrgId;
            row.employeeTypeNumber = dto.EmployeeTypeNumber;
            row.description = dto.Description;
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.deleted = dto.Deleted;
            row.inactive = dto.Inactive;

            return row;
        }
    }
}
