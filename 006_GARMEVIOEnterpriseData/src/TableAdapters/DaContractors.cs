/*
 * Moves contractor records between the contractors service and the typed dsContractors table.
 * FillByContractorId loads one contractor for the current UserInfo.OrgId and replaces the table's
 * content with it. Update walks a merged copy of the caller's data and saves each new or changed
 * row in its own call. The two Convert overloads map the same fields in opposite directions, so a
 * field added to one must also be added to the other to survive a round trip.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;
using System.Linq;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaContractors : IDaContractors
    {
        private readonly IContractorsService _contractors;

        public DaContractors(IContractorsService contractors)
        {
            _contractors = contractors;
        }

        public void FillByContractorId(dsContractors.ContractorsDataTable dataTable, object contractorId)
        {
            // contractorId must be a boxed Guid or the cast throws. First throws
            // InvalidOperationException when the service returns nothing, and this happens before
            // the table is cleared.
            var contractor = _contractors.Get(UserInfo.OrgId, new Guid[] { (Guid) contractorId }).First();
            dataTable.Clear();
            // No AcceptChanges follows, so the added row keeps RowState Added.
            dataTable.AddContractorsRow(Convert(contractor, dataTable.NewContractorsRow()));
        }

        public void Update(DataSet data)
        {
            var contractors = new dsContractors();
            // Merging into a fresh dsContractors exposes the typed Contractors table from whatever
            // DataSet was passed, matching tables by name. It keeps each row's RowState, which the
            // filter below relies on.
            contractors.Merge(data);
            var contractorsTbl = contractors.Contractors;
            foreach (var contractor in contractorsTbl)
            {
                // Only Added and Modified rows reach Save, with null as its first argument.
                // Reading the fields of a Deleted row would throw, so those rows must not reach
                // Convert.
                if (contractor.RowState == DataRowState.Added || contractor.RowState == DataRowState.Modified)
                {
                    _contractors.Save(null, Convert(contractor));
                }
            }
        }

        /// <summary>
        /// Fills the row created by NewContractorsRow and returns it, so the caller can hand the
        /// result straight to AddContractorsRow.
        /// </summary>
        private dsContractors.ContractorsRow Convert(ContractorDto dto, dsContractors.ContractorsRow row)
        {
            row.contractorId = dto.Id;
            row.organizationId = dto.OrgId;
            row.contractorNumber = dto.Number;
            row.name = dto.Name;
            row.address = dto.Address;
            row.address2 = dto.Address2;
            row.city = dto.City;
            row.state = dto.State;
            row.zip = dto.Zip;
            row.country = dto.Country;
            row.phone = dto.Phone;
            row.phone2 = dto.Phone2;
            row.fax = dto.Fax;
            row.url = dto.Url;
            row.accountNumber = dto.AccountNumber;
            row.contact = dto.Contact;
            row.email = dto.Email;
            row.notes = dto.Notes;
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

        private ContractorDto Convert(dsContractors.ContractorsRow row)
        {
            return new ContractorDto
            {
                Id = row.contractorId,
                OrgId = row.organizationId,
                Number = row.contractorNumber,
                Name = row.name,
                Address = row.address,
                Address2 = row.address2,
                City = row.city,
                State = row.state,
                Zip = row.zip,
                Country = row.country,
                Phone = row.phone,
                Phone2 = row.phone2,
                Fax = row.fax,
                Url = row.url,
                AccountNumber = row.accountNumber,
                Contact = row.contact,
                Email = row.email,
                Notes = row.notes,
                CreatedById = row.createdById,
                CreatedBy = row.createdBy,
                CreatedOn = row.createdOn,
                ModifiedById = row.modifiedById,
                ModifiedBy = row.modifiedBy,
                ModifiedOn = row.modifiedOn,
                Deleted = row.deleted,
                Inactive = row.inactive
            };
        }
    }
}
