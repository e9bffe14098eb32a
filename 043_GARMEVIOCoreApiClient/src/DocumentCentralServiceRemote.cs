/*
 * Implements the document-central contract as a remote client. Every method calls GetContents,
 * appends each argument under a string key equal to its parameter name, and passes the collection
 * to a base-class send call named after the method. Metadata, id lists and search parameters go
 * through AppendContent, and the two file uploads go through AppendStream. Methods that return
 * nothing use the plain SendRequest, typed results use SendRequest<T>, and GetDocument uses
 * SendRequestReturnStream. The class declares no fields, and its constructor only sets
 * ServiceName, so each call depends only on its arguments and the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Catalog.Contracts;
using GARMEVIO.Dto;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	///	<summary>
	///	DocumentCentralService CoreApi access
	///	</summary>
	public class DocumentCentralServiceRemote : ApiClientBase, IDocumentCentralService
	{
		#region Instance Construction
		/// <summary>
		/// constructor
		/// </summary>
		public DocumentCentralServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) => ServiceName = "DocumentCentralService";
		#endregion
	
		#region Instance Access Methods		
		///<summary>
		/// IDocumentCentralService.AddDocument implementation
		///</summary>
		public void AddDocument(Principal p, DocumentDto document, Stream fileStream, bool skipSafetyDocsSync = false )
		{
			// The key strings are literals, so renaming a C# parameter does not change them; the
			// literal, not the parameter name, is what goes into contents.
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "document", document );
			// The file body goes through AppendStream rather than AppendContent; this method
			// passes the stream on as given, with no rewind and no null check.
			AppendStream(contents, "fileStream", fileStream );
			// The flag is appended even at its default of false, so contents always gets all four
			// entries.
			AppendContent(contents, "skipSafetyDocsSync", skipSafetyDocsSync );

 			// The plain SendRequest is used because nothing is returned; the operation string
 			// equals the method name, as in every method of this class.
 			base.SendRequest("AddDocument", contents);
		}		
		///<summary>
		/// IDocumentCentralService.GetDocumentDetails implementation
		///</summary>
		public DocumentDto GetDocumentDetails(Principal p, Guid documentId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "documentId", documentId );

			// The generic argument sets the type the reply is read back as; the result is returned
			// unchanged, with no null check here.
			var result = base.SendRequest<DocumentDto>("GetDocumentDetails", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.GetFolderDetails implementation
		///</summary>
		public DocumentFolderDto GetFolderDetails(Principal p, Guid folderId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "folderId", folderId );

			var result = base.SendRequest<DocumentFolderDto>("GetFolderDetails", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.GetDocumentsDetailsByFolderId implementation
		///</summary>
		public List<DocumentDto> GetDocumentsDetailsByFolderId(Principal p, Guid folderId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "folderId", folderId );

			// The reply is read as a list of the same DocumentDto type that GetDocumentDetails
			// returns for a single document.
			var result = base.SendRequest<List<DocumentDto>>("GetDocumentsDetailsByFolderId", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.UpdateDocument implementation
		///</summary>
		public void UpdateDocument(Principal p, DocumentDto document )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "document", document );

 			base.SendRequest("UpdateDocument", contents);
		}		
		///<summary>
		/// IDocumentCentralService.RecycleDocuments implementation
		///</summary>
		public void RecycleDocuments(Principal p, List<Guid> documentIds )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			// The whole id list goes under one key; an empty or null list is passed on without a
			// check in this method.
			AppendContent(contents, "documentIds", documentIds );

 			base.SendRequest("RecycleDocuments", contents);
		}		
		///<summary>
		/// IDocumentCentralService.RecycleDocument implementation
		///</summary>
		public void RecycleDocument(Principal p, Guid documentId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "documentId", documentId );

 			base.SendRequest("RecycleDocument", contents);
		}		
		///<summary>
		/// IDocumentCentralService.GetDocument implementation
		///</summary>
		public Stream GetDocument(Principal p, Guid documentId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "documentId", documentId );

			// The only method in this class that returns a Stream; the stream from
			// SendRequestReturnStream goes straight to the caller.
			var result = base.SendRequestReturnStream("GetDocument", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.CopyDocument implementation
		///</summary>
		public void CopyDocument(Principal p, Guid fromDocumentId, DocumentDto toDocument )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "fromDocumentId", fromDocumentId );
			AppendContent(contents, "toDocument", toDocument );

 			base.SendRequest("CopyDocument", contents);
		}		
		///<summary>
		/// IDocumentCentralService.AddFolder implementation
		///</summary>
		public void AddFolder(Principal p, DocumentFolderDto folder, bool skipSafetyDocsSync = false )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "folder", folder );
			// AddFolder carries the same skip flag as AddDocument, while UpdateFolder sends no
			// such flag.
			AppendContent(contents, "skipSafetyDocsSync", skipSafetyDocsSync );

 			base.SendRequest("AddFolder", contents);
		}		
		///<summary>
		/// IDocumentCentralService.UpdateFolder implementation
		///</summary>
		public void UpdateFolder(Principal p, DocumentFolderDto folder )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "folder", folder );

 			base.SendRequest("UpdateFolder", contents);
		}		
		///<summary>
		/// IDocumentCentralService.GetOrgRootFolderId implementation
		///</summary>
		public Guid GetOrgRootFolderId(Principal p )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );

			// The principal is the only argument sent, and the reply is read as a bare Guid.
			var result = base.SendRequest<Guid>("GetOrgRootFolderId", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.GetOrgFolders implementation
		///</summary>
		public List<DocumentFolderDto> GetOrgFolders(Principal p )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );

			var result = base.SendRequest<List<DocumentFolderDto>>("GetOrgFolders", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.SearchOrgFolders implementation
		///</summary>
		public List<DocumentFolderDto> SearchOrgFolders(Principal p, DocumentSearchParamsDto searchParams )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "searchParams", searchParams );

			var result = base.SendRequest<List<DocumentFolderDto>>("SearchOrgFolders", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.SearchOrgDocuments implementation
		///</summary>
		public List<DocumentDto> SearchOrgDocuments(Principal p, DocumentSearchParamsDto searchParams )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "searchParams", searchParams );

			var result = base.SendRequest<List<DocumentDto>>("SearchOrgDocuments", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.RecycleFolder implementation
		///</summary>
		public void RecycleFolder(Principal p, Guid folderId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "folderId", folderId );

 			base.SendRequest("RecycleFolder", contents);
		}		
		///<summary>
		/// IDocumentCentralService.CheckFolderForChildren implementation
		///</summary>
		public bool CheckFolderForChildren(Principal p, Guid folderId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "folderId", folderId );

			// The reply is read as a bool and returned as is.
			var result = base.SendRequest<bool>("CheckFolderForChildren", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.RestoreFolder implementation
		///</summary>
		public void RestoreFolder(Principal p, DocumentFolderDto folder )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			// RestoreFolder sends the full folder DTO, while RestoreFolders sends only ids, under
			// the key "guids".
			AppendContent(contents, "folder", folder );

 			base.SendRequest("RestoreFolder", contents);
		}		
		///<summary>
		/// IDocumentCentralService.RestoreFolders implementation
		///</summary>
		public void RestoreFolders(Principal p, List<Guid> guids )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "guids", guids );

 			base.SendRequest("RestoreFolders", contents);
		}		
		///<summary>
		/// IDocumentCentralService.RestoreDocument implementation
		///</summary>
		public void RestoreDocument(Principal p, DocumentDto document )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "document", document );

 			base.SendRequest("RestoreDocument", contents);
		}		
		///<summary>
		/// IDocumentCentralService.RestoreDocuments implementation
		///</summary>
		public void RestoreDocuments(Principal p, List<Guid> guids )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "guids", guids );

 			base.SendRequest("RestoreDocuments", contents);
		}		
		///<summary>
		/// IDocumentCentralService.ReplaceDocument implementation
		///</summary>
		public void ReplaceDocument(Principal p, DocumentDto document, Stream fileStream )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "document", document );
			// ReplaceDocument appends the stream like AddDocument but sends no skipSafetyDocsSync
			// entry.
			AppendStream(contents, "fileStream", fileStream );

 			base.SendRequest("ReplaceDocument", contents);
		}		
		///<summary>
		/// IDocumentCentralService.GetRecycleBin implementation
		///</summary>
		public List<RecycledDocumentDto> GetRecycleBin(Principal p )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );

			var result = base.SendRequest<List<RecycledDocumentDto>>("GetRecycleBin", contents);
			return result;
		}		
		///<summary>
		/// IDocumentCentralService.MoveFolders implementation
		///</summary>
		public void MoveFolders(Principal p, MoveDocumentFoldersDto moveFolders )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			// All move details travel in one DTO under a single key, not as separate arguments.
			AppendContent(contents, "moveFolders", moveFolders );

 			base.SendRequest("MoveFolders", contents);
		}		
		///<summary>
		/// IDocumentCentralService.MoveDocuments implementation
		///</summary>
		public void MoveDocuments(Principal p, MoveDocumentsDto moveDocuments )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "moveDocuments", moveDocuments );

 			base.SendRequest("MoveDocuments", contents);
		}		
		///<summary>
		/// IDocumentCentralService.SyncExistingSafetyDocs implementation
		///</summary>
		[Obsolete]
		public void SyncExistingSafetyDocs(Principal p )
		{
			var contents = GetContents();

			// The method is marked Obsolete but still builds and sends its request like the
			// others.
			AppendContent(contents, "p", p );

 			base.SendRequest("SyncExistingSafetyDocs", contents);
		}
		#endregion
	}
}
