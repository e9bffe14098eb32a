/*
 * Forwards each IManufacturerService operation to a remote API using the same three steps as the
 * other remote clients: a contents collection from GetContents, each argument appended under its
 * nameof key, then SendRequest with the operation name and true. Most methods use their own name
 * as the operation, but GetManufacturersById sends a fixed literal instead. Tables and data sets
 * take separate paths: Extend appends with AppendDataTable and reads its result through
 * SendRequestReturnDataTable, while Update appends with AppendDataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
namespace GARMEVIO.CoreApi.Client
{
	public class ManufacturerServiceRemote : ApiClientBase, GARMEVIO.Stock.Contracts.IManufacturerService
	{
		/// <summary>
		/// ServiceName matches the interface name without its leading I.
		/// </summary>
		public ManufacturerServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base (apiUrl, authToken)
		{
			ServiceName = "ManufacturerService";
		}

		/// <inheritdoc/>
		public Guid? GetManufacturerDataSourceId(Guid manufId, string orgId)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(manufId), manufId);
			AppendContent(contents, nameof(orgId), orgId);

			// The result type is Guid?, so a request may come back with no id.
			return SendRequest<Guid?>(nameof(GetManufacturerDataSourceId), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public string GetManufacturerName(string orgId, Guid manufId)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(manufId), manufId);

			// This method shares its operation name with the batch overload below, and only the
			// key manufId versus manufIds sets them apart.
			return SendRequest<string>(nameof(GetManufacturerName), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public Dictionary<Guid, string> GetManufacturerName(string orgId, List<Guid> manufIds)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(manufIds), manufIds);

			// Returns a map keyed by manufacturer Guid.
			return SendRequest<Dictionary<Guid, string>>(nameof(GetManufacturerName), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public List<ManufacturerDto> GetManufacturerNamesById(string orgId, List<Guid> id)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(id), id);

			return SendRequest<List<ManufacturerDto>>(nameof(GetManufacturerNamesById), contents, true);
		}

		/// <inheritdoc/>
		public List<ManufacturerDto> GetManufacturersById(string orgId, Guid[] ids)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(ids), ids);

			// Here the operation name is a literal, not nameof, and it differs from the method
			// name. Renaming the method leaves the request unchanged, while editing the literal
			// changes the operation called.
			return SendRequest<List<ManufacturerDto>>("GetManufactuersByArrayIds", contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public List<ManufacturerDto> GetManufacturers(string orgId, string name)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(name), name);

			return SendRequest<List<ManufacturerDto>>(nameof(GetManufacturers), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void InsertManufacturer(Guid id, string number, string name, Guid createdById, string createdBy, string orgId, string upcPrefix, string phone, string fax, string url, Guid? dataSourceId)
		{
			// All eleven values are appended, including the nullable dataSourceId and the contact
			// strings, whatever their content.
			var contents = GetContents();
			AppendContent(contents, nameof(id), id);
			AppendContent(contents, nameof(number), number);
			AppendContent(contents, nameof(name), name);
			AppendContent(contents, nameof(createdById), createdById);
			AppendContent(contents, nameof(createdBy), createdBy);
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(upcPrefix), upcPrefix);
			AppendContent(contents, nameof(phone), phone);
			AppendContent(contents, nameof(fax), fax);
			AppendContent(contents, nameof(url), url);
			AppendContent(contents, nameof(dataSourceId), dataSourceId);

			SendRequest(nameof(InsertManufacturer), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void UpdateManufacturer(string orgId, ManufacturerDto dto, Guid userId, string userDescription)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(dto), dto);
			AppendContent(contents, nameof(userId), userId);
			AppendContent(contents, nameof(userDescription), userDescription);

			SendRequest(nameof(UpdateManufacturer), contents, true);
		}

		/// <inheritdoc/>
		public void SaveManufacturer(Principal principal, ManufacturerDto dto)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(principal), principal);
			// SaveManufacturer sends the whole dto together with the caller's principal.
			// UpdateManufacturer instead sends separate userId and userDescription values.
			AppendContent(contents, nameof(dto), dto);

			SendRequest(nameof(SaveManufacturer), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public DataTable Extend(string orgId, DataTable table, bool includeName, string nameColumnName, string manufacturerIdKey)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			// Only the table goes through AppendDataTable; the flag and the two column-name
			// strings use AppendContent.
			AppendDataTable(contents, nameof(table), table);
			AppendContent(contents, nameof(includeName), includeName);
			AppendContent(contents, nameof(nameColumnName), nameColumnName);
			AppendContent(contents, nameof(manufacturerIdKey), manufacturerIdKey);

			// This is the only method here that reads its result with SendRequestReturnDataTable
			// instead of the generic SendRequest.
			return SendRequestReturnDataTable(nameof(Extend), contents, true);
		}

		/// <inheritdoc/>
		public void Update(DataSet ds)
		{
			var contents = GetContents();
			// Update uses the same AppendDataSet path as the lost-and-found client's Update.
			AppendDataSet(contents, nameof(ds), ds);

			SendRequest(nameof(Update), contents, true);
		}

		/// <inheritdoc/>
		public Uri GetImageUrl(string orgId, Guid id)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(id), id);

			// The URL comes back typed as Uri through SendRequest.
			return SendRequest<Uri>(nameof(GetImageUrl), contents, true);
		}

		/// <inheritdoc/>
		public void SaveImage(string orgId, Guid id, System.Byte[] image)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(id), id);
			// The image byte array is appended with AppendContent like any scalar, and no separate
			// binary path is used here.
			AppendContent(contents, nameof(image), image);

			SendRequest(nameof(SaveImage), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public Dictionary<Guid, Uri> GetImageUrls(string orgId, List<Guid> ids)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(ids), ids);

			// This is the batch form of GetImageUrl, returning a map from id to Uri in a single
			// request.
			return SendRequest<Dictionary<Guid, Uri>>(nameof(GetImageUrls), contents, true);
		}

		/// <inheritdoc/>
		public void DeleteImage(string orgId, Guid id)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(id), id);

			SendRequest(nameof(DeleteImage), contents, true);
		}
	}
}
