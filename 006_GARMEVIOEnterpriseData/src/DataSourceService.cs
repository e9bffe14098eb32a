/*
 * Fetches data-source browser and lookup data for the current organisation and hands it back as
 * the Enterprise model's own typed datasets. Each method calls the Datasource contract with
 * UserInfo.OrgId as the first argument, then copies the returned data into a fresh local dataset
 * with Merge, so callers get the local types rather than the contract types.
 */
namespace GARMEVIO.Enterprise.Data
{
	using GARMEVIO.Enterprise.Data.Interfaces;
	using GARMEVIO.Enterprise.Models;
	using Contracts = Datasource.Contracts;

	public class DataSourceService : IDataSourceService
	{
		private readonly Contracts.IDataSourceService _dataSource;

		public DataSourceService(Contracts.IDataSourceService dataSource) => _dataSource = dataSource;

		/// <summary>
		/// The filter arguments go through unchanged, so any handling of empty strings or empty
		/// Guids is left to the contract service.
		/// </summary>
		public GARMEVIO.Enterprise.Models.DataSets.Views.dsDataSourceBrowserView GetDataSourceBrowserView(System.Guid masterId, System.Guid manufacturerId, System.Guid categoryId, string upc, string description, string model)
		{
			var results = _dataSource.GetDataSourceBrowserView(UserInfo.OrgId, masterId, manufacturerId, categoryId, upc, description, model);
			// A new local dataset is created on every call and filled from the service result by
			// Merge; every method below follows the same pattern.
			var converted = new GARMEVIO.Enterprise.Models.DataSets.Views.dsDataSourceBrowserView();
			converted.Merge(results);
			return converted;
		}

		public GARMEVIO.Enterprise.Models.DataSets.dsDataSourceMasterCategories GetDataSourceMasterCategoriesByManufacturerId(System.Guid manufacturerId)
		{
			var results = _dataSource.GetDataSourceMasterCategoriesByManufacturerId(UserInfo.OrgId, manufacturerId);
			var converted = new GARMEVIO.Enterprise.Models.DataSets.dsDataSourceMasterCategories();
			converted.Merge(results);
			return converted;
		}

		public GARMEVIO.Enterprise.Models.DataSets.dsDataSourceManufacturers GetDataSourceManufacturers()
		{
			var results = _dataSource.GetDataSourceManufacturers(UserInfo.OrgId);
			var converted = new GARMEVIO.Enterprise.Models.DataSets.dsDataSourceManufacturers();
			converted.Merge(results);
			return converted;
		}

		public GARMEVIO.Enterprise.Models.DataSets.dsDataSourceModels GetDataSourceModels(System.Guid manufacturerId)
		{
			var results = _dataSource.GetDataSourceModels(UserInfo.OrgId, manufacturerId);
			var converted = new GARMEVIO.Enterprise.Models.DataSets.dsDataSourceModels();
			converted.Merge(results);
			return converted;
		}
	}
}
