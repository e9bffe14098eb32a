/*
 * Declares the contract for contractor records: a flat-parameter insert, lookup by Guid, a Save
 * that names the AddContractors and EditContractors permissions, delete and active flags, and a
 * replicated save. Only Get's Principal overload and Save carry their own TWExport attribute.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IContractorsService
    {
        /// <summary>
        /// city, state and country default to a different value from the other optional strings,
        /// which all default to null.
        /// </summary>
        void InsertContractor(Guid contractorId, string orgId, string contractorNumber, string name,
            Guid createdById, string createdBy, DateTime createdOn, string address = null, string address2 = null,
            string city = "", string state = "", string zip = null, string country = "",
            string phone = null, string phone2 = null, string fax = null, string url = null,
            string accountNumber = null, string contact = null, string email = null, string notes = null);

        [TWExport(requireAuthentication: true)]
        List<ContractorDto> Get(Principal p, params Guid[] ids);

        List<ContractorDto> Get(string orgId, params Guid[] ids);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddContractors", "EditContractors" })]
        void Save(Principal principal, ContractorDto contractor);

        /// <summary>
        /// Both the delete and active setters take an explicit user and time, and a bool to set or
        /// clear the flag.
        /// </summary>
        void SetDeleted(string orgId, Guid contractorId, Guid userId, string userName, DateTime modifiedOn,
            bool deleted);

        void SetActive(string orgId, Guid contractorId, Guid userId, string userName, DateTime modifiedOn,
            bool active);
        /// <summary>
        /// Takes an orgId with user identity and also a Principal, together with replicationId and
        /// lastChangedOn. It has no TWExport attribute of its own.
        /// </summary>
        void SaveReplicated(string orgId, Guid userId, string userDescription, Principal principal, ContractorDto contractor, Guid replicationId, DateTimeOffset lastChangedOn);
    }
}
