/*
 * Reads data source lookup sets: manufacturers, models and master categories per manufacturer,
 * plus a browser view filtered by master, manufacturer, category and text fields. The Guid filters
 * are not nullable, so callers must supply a value for each.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IDataSourceService
	{
        dsDataSourceBrowserView GetDataSourceBrowserView(Guid masterId, Guid manufacturerId, Guid categoryId, string upc, string description, string model);
        dsDataSourceMasterCategories GetDataSourceMasterCategoriesByManufacturerId(Guid manufacturerId);
        dsDataSourceManufacturers GetDataSourceManufacturers();
        dsDataSourceModels GetDataSourceModels(Guid manufacturerId);
	}
}
