/*
 * Declares the contract for employee types: lookup by Guid, insert, a Save that names the
 * AddEmployeeTypes and EditEmployeeTypes permissions, delete and active flags, DataSet updates,
 * and a replicated save. Get and Update each come as a Principal overload marked with TWExport and
 * an unmarked overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IEmployeeTypesService
    {
        [TWExport(requireAuthentication: true)]
        List<EmployeeTypeDto> Get(Principal p, params Guid[] ids);

        List<EmployeeTypeDto> Get(string orgId, params Guid[] ids);

        /// <summary>
        /// Insert, SetDeleted and SetActive take a Principal in place of the orgId and user fields
        /// used by the same operations in other services.
        /// </summary>
        void Insert(Principal principal, Guid employeeTypeId, string number, string description,
            DateTime createdOn);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddEmployeeTypes", "EditEmployeeTypes" })]
        void Save(Principal principal, EmployeeTypeDto employeeType);

        void SetDeleted(Principal principal, Guid employeeTypeId, DateTime modifiedOn, bool deleted);

        void SetActive(Principal principal, Guid employeeTypeId, DateTime modifiedOn, bool active);

        [TWExport(requireAuthentication: true)]
        void Update(Principal p, DataSet ds);

        void Update(DataSet ds);
        /// <summary>
        /// Takes orgId, the DTO, replicationId and lastChangedOn.
        /// </summary>
        void SaveReplicated(string orgId, EmployeeTypeDto employeeType, Guid replicationId, DateTimeOffset lastChangedOn);
    }
}
