/*
 * Client-side implementation of IImportExportService that forwards each call to the remote
 * "ImportExportService" through the inherited ApiClientBase helpers. Every method follows the same
 * three steps. It takes a fresh contents dictionary from GetContents, adds each argument with
 * AppendContent under a key equal to its parameter name, then calls SendRequest with an operation
 * name and the expected result type. The class declares no fields of its own, so all shared state
 * lives in the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.ImportExport.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class ImportExportServiceRemote : ApiClientBase, IImportExportService
	{
		public ImportExportServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			// Set once, after the base constructor has received the URL and token; nothing in this
			// class changes it afterwards.
			ServiceName = "ImportExportService";
		}

		public ExportResult Export(Principal p, ImportExportObject obj)
		{
			// The operation literal and the key strings are what tie this call to the remote
			// method. Renaming a C# parameter leaves the request unchanged, but editing a literal
			// changes it.
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			return SendRequest<ExportResult>("Export", contents);
		}

		/// <summary>
		/// Sends the same "p" and "obj" keys as Export; only the operation name differs.
		/// </summary>
		public ExportResult ExportAll(Principal p, ImportExportObject obj)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			return SendRequest<ExportResult>("ExportAll", contents);
		}

		/// <summary>
		/// Same arguments as Export, but the response is read as a Guid rather than an
		/// ExportResult.
		/// </summary>
		public Guid BeginExport(Principal p, ImportExportObject obj)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			return SendRequest<Guid>("BeginExport", contents);
		}

		public Guid BeginExportAll(Principal p, ImportExportObject obj)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			return SendRequest<Guid>("BeginExportAll", contents);
		}

		[Obsolete]
		public ImportResult Update(Principal p, ImportExportObject obj, List<string> csvRows)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			AppendContent(contents, "csvRows", csvRows);
			return SendRequest<ImportResult>("Update", contents);
		}

		[Obsolete]
		public ImportResult Update(Principal p, ImportExportObject obj, TextReader reader, int lineCount, Action<string, int> updateStatus)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			AppendContent(contents, "reader", reader);
			AppendContent(contents, "lineCount", lineCount);
			AppendContent(contents, "updateStatus", updateStatus);
			return SendRequest<ImportResult>("Update", contents);
		}

		[Obsolete]
		public ExportResult Export(Principal p, ImportExportObject obj, bool filterDeleted, Action<string, int, Stream> updateStatus)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			AppendContent(contents, "filterDeleted", filterDeleted);
			AppendContent(contents, "updateStatus", updateStatus);
			return SendRequest<ExportResult>("Export", contents);
		}

		[Obsolete]
		public ExportResult ExportAll(Principal p, ImportExportObject obj, Action<string, int, Stream> updateStatus)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			AppendContent(contents, "updateStatus", updateStatus);
			return SendRequest<ExportResult>("ExportAll", contents);
		}

		/// <summary>
		/// Identifies the caller under the key "p", whereas the obsolete GetHistory below sends its
		/// principal under "principal".
		/// </summary>
		public List<ImportExportRun> GetImportExportHistory(Principal p)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			return SendRequest<List<ImportExportRun>>("GetImportExportHistory", contents);
		}

		/// <summary>
		/// The path string is passed through unchanged, and the reply is read as a Uri.
		/// </summary>
		public Uri GetCsvFileLink(Principal p, string path)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "path", path);
			return SendRequest<Uri>("GetCsvFileLink", contents);
		}

		/// <summary>
		/// Carries the same "csvRows" payload as the obsolete Update, but targets "BeginUpdate" and
		/// returns a Guid instead of an ImportResult.
		/// </summary>
		public Guid BeginUpdate(Principal p, ImportExportObject obj, List<string> csvRows)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			AppendContent(contents, "csvRows", csvRows);
			return SendRequest<Guid>("BeginUpdate", contents);
		}

		[Obsolete]
		public ImportResult Create(Principal p, ImportExportObject obj, List<string> csvData)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			AppendContent(contents, "csvData", csvData);
			return SendRequest<ImportResult>("Create", contents);
		}

		public Guid BeginCreate(Principal p, ImportExportObject obj, List<string> csvRows)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			AppendContent(contents, "csvRows", csvRows);
			return SendRequest<Guid>("BeginCreate", contents);
		}

		public IEnumerable<string> GetCreateTemplate(Principal p, ImportExportObject obj)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "obj", obj);
			return SendRequest<IEnumerable<string>>("GetCreateTemplate", contents);
		}

		[Obsolete]
		public Dictionary<string, int> GetRunCount(DateTimeOffset startDate, DateTimeOffset endDate, ImportExportRunType? runType)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "startDate", startDate);
			AppendContent(contents, "endDate", endDate);
			AppendContent(contents, "runType", runType);
			return SendRequest<Dictionary<string, int>>("GetRunCount", contents);
		}

		[Obsolete]
		public List<ImportExportRun> GetHistory(Principal principal)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "principal", principal);
			return SendRequest<List<ImportExportRun>>("GetHistory", contents);
		}

		[Obsolete]
		public int DeleteDataLoaderFiles(Principal principal, HashSet<Guid> runIds)
		{
			Dictionary<string, string> contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "runIds", runIds);
			return SendRequest<int>("DeleteDataLoaderFiles", contents);
		}
	}
}
