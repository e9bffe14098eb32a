/*
 * Loads one department from the department service into a typed DataTable and passes DataSet
 * changes back to that service. FillByDepartmentId looks the department up by the current
 * organization in UserInfo and the given id, copies the first result into a fresh row through
 * Convert, and accepts changes so the loaded row counts as unchanged. Update hands the whole
 * DataSet straight to the service.
 */
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaDepartments : IDaDepartments
    {
        private readonly IDepartmentService _departments;

        public DaDepartments(IDepartmentService departments)
        {
            _departments = departments;
        }

        /// <summary>
        /// departmentId must be a boxed Guid, or the unboxing cast throws. If the service returns
        /// no items, First throws InvalidOperationException before Clear runs, so the table keeps
        /// its old rows.
        /// </summary>
        public void FillByDepartmentId(dsDepartment.DepartmentsDataTable dataTable, object departmentId)
        {
            var result = _departments.GetDepartments(UserInfo.OrgId, (System.Guid)departmentId).First();

            // Clear runs before the add, so the table ends with this single department and nothing
            // from earlier fills.
            dataTable.Clear();
            dataTable.AddDepartmentsRow(Convert(result, dataTable.NewDepartmentsRow()));
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _departments.Update(data);
        }

        private dsDepartment.DepartmentsRow Convert(DepartmentDto dto, dsDepartment.DepartmentsRow row)
        {
            row.departmentId = dto.DepartmentId;
            row.organizationId = dto.OrganizationId;
            row.departmentNumber = dto.DepartmentNumber;
            row.description = dto.Description;
            // Supervisor is the only field here that goes through SetNullable. It gets two
            // callbacks: one assigns the column, and the other marks it null through
            // SetsupervisorNull.
            dto.Supervisor.SetNullable(value => row.supervisor = value, () => row.SetsupervisorNull());
            row.phone = dto.Phone;
            row.fax = dto.Fax;
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.inactive = dto.Inactive;
            row.deleted = dto.Deleted;

            return row;
        }
    }
}
