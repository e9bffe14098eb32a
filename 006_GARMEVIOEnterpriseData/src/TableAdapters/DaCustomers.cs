/*
 * Loads one customer of the current organization into the client's CustomersDataTable and hands
 * edited DataSets back to the customers service. Convert copies each DTO field to its row column.
 */
using System;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaCustomers : IDaCustomers
    {
        private readonly ICustomersService _customers;
        public DaCustomers(ICustomersService customers)
        {
            _customers = customers;
        }

        /// <summary>
        /// customerId must be a boxed Guid, or the cast throws InvalidCastException. First() takes
        /// the single result, and an empty result throws InvalidOperationException before the table
        /// is touched. On success the table is cleared, gets exactly one row and is accepted.
        /// </summary>
        public void FillByCustomerId(dsCustomer.CustomersDataTable dataTable, object customerId)
        {
            var customer = _customers.GetCustomers(UserInfo.OrgId, new[] { (Guid)customerId }).First();
            dataTable.Clear();
            dataTable.AddCustomersRow(Convert(customer, dataTable.NewCustomersRow()));
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _customers.Update(data);
        }

        /// <summary>
        /// Assigns every column from the DTO and returns the same row instance, so the caller can
        /// add it in one expression.
        /// </summary>
        private dsCustomer.CustomersRow Convert(CustomerDto dto, dsCustomer.CustomersRow row)
        {
            row.customerId = dto.CustomerId;
            row.organizationId = dto.OrgId;
            row.customerNumber = dto.CustomerNumber;
            row.name = dto.Name;
            row.customerContact = dto.CustomerContact;
            row.address = dto.Address;
            row.address2 = dto.Address2;
            row.city = dto.City;
            row.state = dto.State;
            row.zip = dto.Zip;
            row.country = dto.Country;
            row.phone = dto.Phone;
            row.phone2 = dto.Phone2;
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
    }
}
