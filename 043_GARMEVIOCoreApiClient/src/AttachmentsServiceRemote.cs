/*
 * Implements IAttachmentsService by forwarding each call to the remote AttachmentsService. Each
 * method takes a new contents object from GetContents and appends every argument under its
 * parameter name. It then sends the request under a remote method name with SendRequest, the
 * generic SendRequest<T> for typed results, or SendRequestReturnStream for file data. Most
 * operations have a Principal-based overload and an older Obsolete one that appends orgId, and
 * sometimes userId and userDescription, as separate values. Both forms of such a pair use the same
 * remote method name and differ only in the named arguments they append.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client {
    public class AttachmentsServiceRemote : ApiClientBase , IAttachmentsService {

        public AttachmentsServiceRemote ( IApiUrl apiUrl , IApiAuthToken authToken )
        : base ( apiUrl , authToken ) {

            ServiceName = "AttachmentsService";
        }

        [Obsolete]
        public List<AttachmentDto> Get ( string orgId , Guid recordId ) {

            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "recordId" , recordId );

            var methodName = "Get";

            var result = SendRequest<List<AttachmentDto>>( methodName , contents , true );

            return result;

        }

        /// <summary>
        /// Calls the same remote Get as the obsolete overload above, but appends the caller's
        /// Principal under p instead of orgId.
        /// </summary>
        public List<AttachmentDto> Get ( Principal p , Guid recordId ) {

            var contents = GetContents();

            AppendContent( contents , "p" , p );
            AppendContent( contents , "recordId" , recordId );

            var methodName = "Get";

            var result = SendRequest<List<AttachmentDto>>( methodName , contents , true );

            return result;

        }

        [Obsolete]
        public Stream GetStream ( string orgId , Guid attachmentId ) {

            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "attachmentId" , attachmentId );

            var methodName = "GetStream";

            var result = SendRequestReturnStream( methodName , contents , true );

            return result;

        }

        public Stream GetStream ( Principal p , Guid attachmentId ) {

            var contents = GetContents();

            AppendContent( contents , "p" , p );
            AppendContent( contents , "attachmentId" , attachmentId );

            var methodName = "GetStream";

            var result = SendRequestReturnStream( methodName , contents , true );

            return result;

        }

        [Obsolete]
        public string GetLink ( string orgId , Guid attachmentId ) {

            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "attachmentId" , attachmentId );

            var methodName = "GetLink";

            var result = SendRequest<string>( methodName , contents , true );

            return result;

        }

        /// <summary>
        /// Copy waits for the remote result and returns its bool, while BeginCopy below sends the
        /// same three arguments under the name BeginCopy and returns nothing.
        /// </summary>
        public bool Copy ( Principal p , Guid fromRecordId , Guid toRecordId ) {

            var contents = GetContents();
            AppendContent( contents , "p" , p );
            AppendContent( contents , "fromRecordId" , fromRecordId );
            AppendContent( contents , "toRecordId" , toRecordId );
            var methodName = "Copy";
            var result = SendRequest<bool>( methodName , contents , true );

            return result;

        }

        /// <summary>
        /// Uses the untyped SendRequest, so no result value is read back.
        /// </summary>
        public void BeginCopy ( Principal p , Guid fromRecordId , Guid toRecordId ) {

            var contents = GetContents();
            AppendContent( contents , "p" , p );
            AppendContent( contents , "fromRecordId" , fromRecordId );
            AppendContent( contents , "toRecordId" , toRecordId );
            var methodName = "BeginCopy";
            SendRequest( methodName , contents , true );
            

        }

        [Obsolete]
        public bool Copy ( string orgId , Guid userId , string userDescription , Guid fromRecordId , Guid toRecordId ) {

            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "userId" , userId );
            AppendContent( contents , "userDescription" , userDescription );
            AppendContent( contents , "fromRecordId" , fromRecordId );
            AppendContent( contents , "toRecordId" , toRecordId );

            var methodName = "Copy";

            var result = SendRequest<bool>( methodName , contents , true );

            return result;

        }

        /// <summary>
        /// This overload is not marked Obsolete even though it takes orgId, and it sends whole
        /// AttachmentDto objects, whereas the Principal overload below sends only ids.
        /// </summary>
        public void Delete ( string orgId , List<AttachmentDto> attachments ) {

            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "attachments" , attachments );

            var methodName = "Delete";

            SendRequest( methodName , contents , true );

        }

        /// <summary>
        /// Sends to the remote method DeleteByIds rather than Delete, unlike the other overload
        /// pairs in this class, where both forms share a remote name.
        /// </summary>
        public void Delete ( Principal p , HashSet<Guid> attachmentIds ) {

            var contents = GetContents();
            AppendContent( contents , "p" , p );
            AppendContent( contents , "attachmentIds" , attachmentIds );

            var methodName = "DeleteByIds";

            SendRequest( methodName , contents , true );

        }

        /// <summary>
        /// Identifies the attachments by recordId rather than by attachment ids; like BeginCopy, it
        /// reads no result.
        /// </summary>
        public void BeginDelete ( Principal p , Guid recordId ) {

            var contents = GetContents();
            AppendContent( contents , "p" , p );
            AppendContent( contents , "recordId" , recordId );
            var methodName = "BeginDelete";
            SendRequest( methodName , contents , true );
            

        }

        public void Add ( Principal p , AttachmentDto attachment , Stream fileStream ) {

            var contents = GetContents();

            AppendContent( contents , "p" , p );
            AppendContent( contents , "attachment" , attachment );
            // The file content is appended with AppendStream rather than AppendContent, after the
            // attachment metadata appended under attachment.
            AppendStream( contents , "fileStream" , fileStream );

            var methodName = "Add";

            SendRequest( methodName , contents , true );

        }

        [Obsolete]
        public void Add ( string orgId , Guid userId , string userDescription , AttachmentDto attachment , Stream fileStream ) {

            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "userId" , userId );
            AppendContent( contents , "userDescription" , userDescription );
            AppendContent( contents , "attachment" , attachment );
            AppendStream( contents , "fileStream" , fileStream );

            var methodName = "Add";

            SendRequest( methodName , contents , true );

        }

        public void Update ( Principal p , List<AttachmentDto> attachments ) {

            var contents = GetContents();

            AppendContent( contents , "p" , p );
            AppendContent( contents , "attachments" , attachments );

            var methodName = "Update";

            SendRequest( methodName , contents , true );

        }

        [Obsolete]
        public void Update ( string orgId , Guid userId , string userDescription , List<AttachmentDto> attachments ) {

            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "userId" , userId );
            AppendContent( contents , "userDescription" , userDescription );
            AppendContent( contents , "attachments" , attachments );

            var methodName = "Update";

            SendRequest( methodName , contents , true );

        }

        [Obsolete]
        public int DeleteAll( Principal p ) {

            var contents = GetContents();
            AppendContent( contents , "p" , p );
            var methodName = "DeleteAll";
            var result = SendRequest<int>( methodName , contents , true );

            return result;

        }

    }
}
