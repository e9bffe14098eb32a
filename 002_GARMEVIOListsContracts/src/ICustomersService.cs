/*
 * Declares the contract for customer records: a flat-parameter insert and a DTO insert, a DTO
 * update, a Save that names the AddCustomers and EditCustomers permissions, lookup by Guid,
 * DataSet updates, and a replicated save. Reads and DataSet updates come as a Principal overload
 * marked with TWExport and an unmarked overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface ICustomersService
    {
        /// <summary>
        /// Every optional field here defaults to null, unlike InsertContractor, where some address
        /// fields default differently.
        /// </summary>
        void InsertCustomer(Guid customerId, string orgId, string customerNumber, string name,
            Guid createdById, string createdBy, DateTime createdOn, string customerContact = null,
            string address = null, string address2 = null, string city = null, string state = null, string zip = null,
            string country = null, string phone = null, string phone2 = null, string notes = null);

        /// <summary>
        /// The DTO insert and update overloads take orgId separately from the CustomerDto.
        /// </summary>
        void InsertCustomer(string orgId, CustomerDto customer);

        void UpdateCustomer(string orgId, CustomerDto customer);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddCustomers", "EditCustomers" })]
        void SaveCustomer(Principal principal, CustomerDto customer);

        [TWExport(requireAuthentication: true)]
        List<CustomerDto> GetCustomers(Principal p, params Guid[] ids);

        List<CustomerDto> GetCustomers(string orgId, params Guid[] ids);

        [TWExport(requireAuthentication: true)]
        void Update(Principal p, DataSet ds);

        void Update(DataSet ds);

        /// <summary>
        /// The replicated save takes orgId, the DTO, replicationId and lastChangedOn.
        /// </summary>
        void SaveReplicatedCustomer(string orgId, CustomerDto dto, Guid replicationId, DateTimeOffset lastChangedOn);
    }
}
