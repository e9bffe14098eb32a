/*
 * Declares manufacturer data access: name and data source lookups, filling and saving a
 * dsManufacturer, and storing, locating and deleting an image for each manufacturer, keyed by
 * organization id and manufacturer id.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IManufacturersAdapter
    {
        string GetName(Guid manufacturerId);
        void FillByManufacturerId(dsManufacturer.ManufacturersDataTable dataTable, object manufacturerId);

        Guid? GetDataSourceId(Guid manufacturerId);
        void Update(dsManufacturer data);

        void SaveManufacturerImage(string orgId, Guid id, byte[] image);

        Uri GetManufacturerImageUrl(string orgId, Guid id);

        void DeleteManufacturerImage(string orgId, Guid id);


    }
}
