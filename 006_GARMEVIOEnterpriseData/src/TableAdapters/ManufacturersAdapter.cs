/*
 * Connects callers to the manufacturer service. It loads one manufacturer into a typed DataTable,
 * returns a name or data source id by manufacturer id, saves edited data, and stores, locates or
 * deletes a manufacturer image. The fill and the lookups use the current organization from
 * UserInfo, while the image methods take the organization id from the caller.
 */
using System;
using System.Linq;
using GARMEVIO.Dto;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ManufacturersAdapter : IManufacturersAdapter
    {
        private readonly IManufacturerService _manufacturers;

        public ManufacturersAdapter(IManufacturerService manufacturers)
        {
            _manufacturers = manufacturers;
        }

        public string GetName(Guid manufacturerId)
        {
            return _manufacturers.GetManufacturerName(UserInfo.OrgId, manufacturerId);
        }
        public void FillByManufacturerId(dsManufacturer.ManufacturersDataTable dataTable, object manufacturerId)
        {
            // manufacturerId must be a boxed Guid. First throws InvalidOperationException on an
            // empty result before the table is cleared, so the existing rows remain.
            ManufacturerDto manufacturerDto = _manufacturers.GetManufacturersById(UserInfo.OrgId, new Guid[] { (Guid)manufacturerId }).First();
            dataTable.Clear();
            dataTable.AddManufacturersRow(Convert(manufacturerDto, dataTable.NewManufacturersRow()));
            // Accepting changes leaves the new row Unchanged, so it is not treated as a pending
            // insert when the table is later saved.
            dataTable.AcceptChanges();
        }

        public Guid? GetDataSourceId(Guid manufacturerId)
        {
            // This service call takes the manufacturer id first and the organization id second,
            // the reverse of the other lookups here.
            return _manufacturers.GetManufacturerDataSourceId(manufacturerId, UserInfo.OrgId);
        }
        public void Update(dsManufacturer data)
        {
            dsManufacturer tempTable = new dsManufacturer();
            tempTable.Merge(data);
            _manufacturers.Update(data);
        }
        /// <summary>
        /// Copies DTO fields onto the row and turns null strings into empty strings.
        /// manufacturerNumber is copied without padding, and DataSourceId goes through
        /// DataRowUtility.SetNullable together with the row's SetDataSourceIdNull.
        /// </summary>
        private dsManufacturer.ManufacturersRow Convert(ManufacturerDto dto, dsManufacturer.ManufacturersRow row)
        {
            row.manufacturerId = dto.ManufacturerId;
            row.manufacturerNumber = dto.ManufacturerNumber;
            row.organizationId = dto.OrganizationId == null ? string.Empty : dto.OrganizationId;
            row.name = dto.Name == null ? string.Empty : dto.Name;
            row.upcPrefix = dto.UpcPrefix == null ? string.Empty : dto.UpcPrefix;
            row.phone = dto.Phone == null ? string.Empty : dto.Phone;
            row.fax = dto.Fax == null ? string.Empty : dto.Fax;
            row.url = dto.Url == null ? string.Empty : dto.Url;
            DataRowUtility.SetNullable(dto.DataSourceId, (value) => row.DataSourceId = value, row.SetDataSourceIdNull);
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy == null ? string.Empty : dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy == null ? string.Empty : dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.deleted = dto.Deleted;
            row.inactive = dto.Inactive;
            return row;
        }

        public void SaveManufacturerImage(string orgId, Guid id, byte[] image)
        {
            _manufacturers.SaveImage(orgId, id, image);
        }

        public Uri GetManufacturerImageUrl(string orgId, Guid id)
        {
            return _manufacturers.GetImageUrl(orgId, id);
        }

        public void DeleteManufacturerImage(string orgId, Guid id)
        {
            _manufacturers.DeleteImage(orgId, id);
        }
    }
}
