/*
 * Declares the contract for departments: lookup by Guid, flat and DTO inserts, table extension,
 * DataSet and DTO updates, single and list saves that name the AddDepartments and EditDepartments
 * permissions, and a replicated save. GetDepartments comes as a Principal overload marked with
 * TWExport and an orgId overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IDepartmentService
    {
        [TWExport(requireAuthentication: true)]
        List<DepartmentDto> GetDepartments(Principal p, params Guid[] ids);

        List<DepartmentDto> GetDepartments(string orgId, params Guid[] ids);

        /// <summary>
        /// supervisorId, phone and fax are optional and default to null.
        /// </summary>
        void InsertDepartment(Guid departmentId, string orgId, string departmentNumber, string name,
            Guid createdById, string createdBy, DateTime createdOn, Guid? supervisorId = null,
             string phone = null, string fax = null);

        void Insert(string orgId, DepartmentDto department);

        /// <summary>
        /// includeDescription comes before includeNumber, and descriptionColumnName before
        /// numberColumnName. This is the reverse of IClassService.Extend, so positional calls
        /// cannot be copied between them.
        /// </summary>
        DataTable Extend(string orgId, DataTable table, bool includeDescription = false, bool includeNumber = false,
            string descriptionColumnName = "department", string numberColumnName = "departmentNumber",
            string departmentIdKey = "departmentId");

        /// <summary>
        /// This DataSet update is marked with TWExport although it takes no Principal.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        void Update(DataSet ds);

        void Update(string orgId, DepartmentDto department);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddDepartments", "EditDepartments" })]
        void Save(Principal principal, DepartmentDto department);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddDepartments", "EditDepartments" })]
        void SaveList(Principal principal, List<DepartmentDto> departments);
        /// <summary>
        /// Takes orgId, the DTO, replicationId and lastChangedOn.
        /// </summary>
        void SaveReplicated(string orgId, DepartmentDto department, Guid replicationId, DateTimeOffset lastChangedOn);
    }
}
