/*
 * Declares manufacturer data access. It covers names and records looked up by id, by list or by
 * name, as well as insert, update and save. It also covers DataTable extension with a name column
 * and image storage addressed by Uri.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[GARMEVIO.Library.Export.TWExport]
	public interface IManufacturerService
	{
		[TWExport]
		Guid? GetManufacturerDataSourceId(Guid manufId, string orgId);

		string GetManufacturerName(string orgId, Guid manufId);

		/// <summary>
		/// Batch overload that returns names keyed by manufacturer id.
		/// </summary>
		Dictionary<Guid, string> GetManufacturerName(string orgId, List<Guid> manufIds);

		List<ManufacturerDto> GetManufacturerNamesById(string orgId, List<Guid> id);

		/// <summary>
		/// ids is a params array, so callers can pass the ids one by one.
		/// </summary>
		[TWExport("GetManufactuersByArrayIds")]
		List<ManufacturerDto> GetManufacturersById(string orgId, params Guid[] ids);

		List<ManufacturerDto> GetManufacturers(string orgId, string name = null);

		/// <summary>
		/// Six values are required; the UPC prefix, phone, fax, url and data source id are optional
		/// and default to null.
		/// </summary>
		void InsertManufacturer(Guid id,
													string number,
													string name,
													Guid createdById,
													string createdBy,
													string orgId,
													string upcPrefix = null,
													string phone = null,
													string fax = null,
													string url = null,
													Guid? dataSourceId = null);

		void UpdateManufacturer(string orgId, ManufacturerDto dto, Guid userId, string userDescription);

		/// <summary>
		/// Takes a principal, whereas UpdateManufacturer takes the user id and user description
		/// separately.
		/// </summary>
		[TWExport(null, true, true, false, false, false, new[] { "AddManufacturers", "EditManufacturers" })]
		void SaveManufacturer(Principal principal, ManufacturerDto dto);

		/// <summary>
		/// includeName defaults to false; the name column defaults to manufacturer and the key
		/// column to manufacturerId.
		/// </summary>
		System.Data.DataTable Extend
		  (string orgId,
		  System.Data.DataTable table,
		  bool includeName = false,
		  string nameColumnName = "manufacturer",
		  string manufacturerIdKey = "manufacturerId");

		[TWExport]
		void Update(System.Data.DataSet ds);

		[TWExport]
		Uri GetImageUrl(string orgId, Guid id);

		[TWExport]
		void SaveImage(string orgId, Guid id, byte[] image);

		/// <summary>
		/// Batch form of GetImageUrl, keyed by id.
		/// </summary>
		Dictionary<Guid, Uri> GetImageUrls(string orgId, List<Guid> ids);

		[TWExport]
		void DeleteImage(string orgId, Guid id);
	}
}
