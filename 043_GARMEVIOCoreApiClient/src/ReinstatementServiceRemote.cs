/*
 * Forwards reinstatement calls to the service named ReinstatementService. Each method appends its
 * arguments under string keys to the content from GetContents. It sends them with a remote method
 * name and reads typed results through SendRequest<T>. The methods name the caller differently:
 * under "principal", under "orgId", or with no caller key at all.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Library.Http;

namespace GARMEVIO.CoreApi.Client
{
    public class ReinstatementServiceRemote : ApiClientBase, IReinstatementService
    {
        #region Constructor

        public ReinstatementServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "ReinstatementService";
        }

        #endregion

        #region Methods
        /// <summary>
        /// The whole sequence and one reinstateDate shared by all entries go in a single request.
        /// The IEnumerable is passed to AppendContent without being materialized here.
        /// </summary>
        public void ReinstateAll(Principal principal, IEnumerable<LostFoundReinstatementDto> lostFoundReinstatementDtos, DateTime reinstateDate)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "lostFoundReinstatementDtos", lostFoundReinstatementDtos);
            AppendContent(content, "reinstateDate", reinstateDate);

            var remoteMethodName = "ReinstateAll";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Uses the key "principal" rather than "p", and reads the reply as an EntityDto.
        /// </summary>
        public EntityDto GetReinstateToEntity(Principal principal, Guid lostFoundId)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "lostFoundId", lostFoundId);

            var remoteMethodName = "GetReinstateToEntity";
            var result = SendRequest<EntityDto>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Takes orgId rather than a Principal, and unlike the orgId overloads elsewhere in this
        /// document it is not marked Obsolete.
        /// </summary>
        public LostFoundDetailDto GetLostFoundDetail(string orgId, Guid reinstatementId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "reinstatementId", reinstatementId);
            var remoteMethodName = "GetLostFoundDetail";
            var result = SendRequest<LostFoundDetailDto>(remoteMethodName, content);
            return result;
        }


        /// <summary>
        /// Sends only limit and fromTimestamp, with no principal or orgId key. limit is not
        /// range-checked, so zero or negative values are forwarded.
        /// </summary>
        [Obsolete]
        public List<ReinstatementDetailDto> GetReinstateHistory(int limit, DateTime fromTimestamp)
        {
            var content = GetContents();
            AppendContent(content, "limit", limit);
            AppendContent(content, "fromTimestamp", fromTimestamp);

            var remoteMethodName = "GetReinstateHistory";
            var result = SendRequest<List<ReinstatementDetailDto>>(remoteMethodName, content);
            return result;
        }
        #endregion
    }
}
