/*
 * Forwards recycle-bin operations to the service named RecycleBinService, checking and computing
 * nothing locally. Each method appends its arguments under string keys to the content from
 * GetContents. It then calls SendRequest or SendRequest<T> with a remote method name. Recycle
 * sends one record's fields as separate values, while BatchRecycle sends a list of ToRecycleDto.
 * UnRecycle and GetRecordTypeId address an entry by recycleBinRecordId.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Library.Http;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class RecycleBinServiceRemote : ApiClientBase, IRecycleBinService
    {
        #region Constructor

        public RecycleBinServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Set once in the constructor, so every request from this instance uses the same
            // service name.
            ServiceName = "RecycleBinService";
        }

        #endregion

        #region Methods
        /// <summary>
        /// Sends both a Principal and a separate orgId, and deletedById is its own Guid rather than
        /// taken from the principal. All eight values are appended unchecked.
        /// </summary>
        public void Recycle(Principal p, string orgId, Guid deletedById, Guid deletedRecordId, string deletedRecordNumber, string description, byte recordType, bool markDeleted)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "deletedById", deletedById);
            AppendContent(content, "deletedRecordId", deletedRecordId);
            AppendContent(content, "deletedRecordNumber", deletedRecordNumber);
            AppendContent(content, "description", description);
            AppendContent(content, "recordType", recordType);
            AppendContent(content, "markDeleted", markDeleted);
            var remoteMethodName = "Recycle";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Batch form of Recycle: one request carries the whole list under "toRecycle", and each
        /// entry's fields come from its ToRecycleDto instead of separate parameters.
        /// </summary>
        public void BatchRecycle(Principal p, List<ToRecycleDto> toRecycle)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "toRecycle", toRecycle);

            var remoteMethodName = "BatchRecycle";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// The reply is read as byte?, so the result type allows null, unlike the plain byte
        /// recordType that Recycle takes.
        /// </summary>
        public byte? GetRecordTypeId(Principal p , Guid recycleBinRecordId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "recycleBinRecordId", recycleBinRecordId);

            var remoteMethodName = "GetRecordTypeId";
            var result = SendRequest<byte?>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Addresses the entry by its recycle-bin id, the same key GetRecordTypeId uses, not by the
        /// deleted record's own id.
        /// </summary>
        public void UnRecycle(Principal p, Guid recycleBinRecordId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "recycleBinRecordId", recycleBinRecordId);

            var remoteMethodName = "UnRecycle";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// The nullable dates and the string recordType are appended even when null. Here
        /// recordType is a string, while Recycle takes a byte.
        /// </summary>
        public List<RecycleBinViewDto> GetViewsByStockpoints(Principal p, List<Guid> stockpointIds, DateTime? startDate, DateTime? endDate, string recordType)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "stockpointIds", stockpointIds);
            AppendContent(content, "startDate", startDate);
            AppendContent(content, "endDate", endDate);
            AppendContent(content, "recordType", recordType);

            var remoteMethodName = "GetViewsByStockpoints";
            var result = SendRequest<List<RecycleBinViewDto>>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Same remote method as the Principal overload, with "orgId" in place of "p".
        /// </summary>
        [Obsolete]
        public List<RecycleBinViewDto> GetViewsByStockpoints(string orgId, List<Guid> stockpointIds, DateTime? startDate, DateTime? endDate, string recordType)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "stockpointIds", stockpointIds);
            AppendContent(content, "startDate", startDate);
            AppendContent(content, "endDate", endDate);
            AppendContent(content, "recordType", recordType);

            var remoteMethodName = "GetViewsByStockpoints";
            var result = SendRequest<List<RecycleBinViewDto>>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Sends orgId, deletedRecordId and recordType to the DeleteQuantiyTool remote method with
        /// no principal key.
        /// </summary>
        [Obsolete]
        public void DeleteQuantiyTool(string orgId, Guid deletedRecordId, byte recordType)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "deletedRecordId", deletedRecordId);
            AppendContent(content, "recordType", recordType);

            var remoteMethodName = "DeleteQuantiyTool";
            SendRequest(remoteMethodName, content);
        }
        #endregion
    }
}
