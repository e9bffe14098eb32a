/*
 * Sends location and decommission requests to the remote LocationsFacade service. Every method
 * follows one pattern. It gets a fresh contents object, appends each argument under a key spelled
 * like its parameter, and calls SendRequest with the method's own name, returning the typed reply
 * where there is one. Seven of the nine methods identify the caller by an orgId string, and all of
 * those are marked obsolete. The only method not marked obsolete is the Principal overload of
 * GetDecommissions. GetNonStockLocationList also takes a Principal but is obsolete.
 */
using GARMEVIO.Lists.Contracts;
using System;
using System.Collections.Generic;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{

    public class LocationsFacadeRemote : ApiClientBase, ILocationsFacade
    {
        #region Constructor

        public LocationsFacadeRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "LocationsFacade";
        }

        #endregion

        #region Methods

        [Obsolete("Function is obsolete")]
        public List<Guid> FindIds(string orgId, string number, string description)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "number", number);
            AppendContent(contents, "description", description);

            var result = SendRequest<List<Guid>>("FindIds", contents, true);
            return result;
        }

        /// <summary>
        /// All twenty-five arguments go out in one request, each under its own key. Nothing is
        /// validated or defaulted here, so nullable arguments such as id, now and stockPointId are
        /// sent as null when null is passed.
        /// </summary>
        [Obsolete("Function is obsolete")]
        public Guid SaveLocation(string orgId, Guid createdById, string description, string number, string barcode,
            Guid? id, string address, string address2, string city, string state, string zip, bool inactive,
            bool insertListVisibility, List<Guid> listVisibilityLocationIds, DateTime? now, bool truncateInputs,
            string externalIdType, string externalId, Guid? stockLocationParentId, bool? isStockPoint, Guid? stockPointId,
            Guid? costCenterId, bool insertActiveOnly, string notes, bool integrationControlsStockPoint)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "createdById", createdById);
            AppendContent(contents, "description", description);
            AppendContent(contents, "number", number);
            AppendContent(contents, "barcode", barcode);
            AppendContent(contents, "id", id);
            AppendContent(contents, "address", address);
            AppendContent(contents, "address2", address2);
            AppendContent(contents, "city", city);
            AppendContent(contents, "state", state);
            AppendContent(contents, "zip", zip);
            AppendContent(contents, "inactive", inactive);
            AppendContent(contents, "insertListVisibility", insertListVisibility);
            AppendContent(contents, "listVisibilityLocationIds", listVisibilityLocationIds);
            AppendContent(contents, "now", now);
            AppendContent(contents, "truncateInputs", truncateInputs);
            AppendContent(contents, "externalIdType", externalIdType);
            AppendContent(contents, "externalId", externalId);
            AppendContent(contents, "stockLocationParentId", stockLocationParentId);
            AppendContent(contents, "isStockPoint", isStockPoint);
            AppendContent(contents, "stockPointId", stockPointId);
            AppendContent(contents, "costCenterId", costCenterId);
            AppendContent(contents, "insertActiveOnly", insertActiveOnly);
            AppendContent(contents, "notes", notes);
            AppendContent(contents, "integrationControlsStockPoint", integrationControlsStockPoint);


            // A new argument only reaches the remote side if an AppendContent line is added for
            // it. The key string, not the parameter name, is what gets sent.
            var result = SendRequest<Guid>("SaveLocation", contents, true);
            return result;
        }

        /// <summary>
        /// This method sends nineteen of the fields SaveLocation sends. listVisibilityLocationIds,
        /// truncateInputs, externalIdType, externalId, insertActiveOnly and
        /// integrationControlsStockPoint do not appear in this request.
        /// </summary>
        [Obsolete("Function is obsolete")]
        public Guid CreateLocation(string orgId, Guid createdById, string description, string number, string barcode, Guid? id,
            string address, string address2, string city, string state, string zip, bool inactive, bool insertListVisibility,
            DateTime? now, Guid? stockLocationParentId, bool? isStockPoint, Guid? stockPointId, Guid? costCenterId, string notes)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "createdById", createdById);
            AppendContent(contents, "description", description);
            AppendContent(contents, "number", number);
            AppendContent(contents, "barcode", barcode);
            AppendContent(contents, "id", id);
            AppendContent(contents, "address", address);
            AppendContent(contents, "address2", address2);
            AppendContent(contents, "city", city);
            AppendContent(contents, "state", state);
            AppendContent(contents, "zip", zip);
            AppendContent(contents, "inactive", inactive);
            AppendContent(contents, "insertListVisibility", insertListVisibility);
            AppendContent(contents, "now", now);
            AppendContent(contents, "stockLocationParentId", stockLocationParentId);
            AppendContent(contents, "isStockPoint", isStockPoint);
            AppendContent(contents, "stockPointId", stockPointId);
            AppendContent(contents, "costCenterId", costCenterId);
            AppendContent(contents, "notes", notes);

            var result = SendRequest<Guid>("CreateLocation", contents, true);
            return result;
        }


        /// <summary>
        /// The ListCriteria is sent whole under the key criteria. The obsolete overload below calls
        /// the same GetDecommissions operation but appends orgId in place of p.
        /// </summary>
        public List<DecommissionDto> GetDecommissions(Principal p, ListCriteria criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "criteria", criteria);

            var result = SendRequest<List<DecommissionDto>>("GetDecommissions", contents, true);
            return result;
        }

        [Obsolete("Function is obsolete")]
        public List<DecommissionDto> GetDecommissions(string orgId, ListCriteria criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "criteria", criteria);

            var result = SendRequest<List<DecommissionDto>>("GetDecommissions", contents, true);
            return result;
        }

        /// <summary>
        /// This method appends only orgId and id and returns the single DecommissionDto from the
        /// GetDecommission reply.
        /// </summary>
        [Obsolete("Function is obsolete")]
        public DecommissionDto GetDecommission(string orgId, Guid id)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "id", id);

            var result = SendRequest<DecommissionDto>("GetDecommission", contents, true);
            return result;
        }

        /// <summary>
        /// The whole dto is sent together with userId and userDescription. The call returns
        /// nothing, so the caller gets no updated dto back from it.
        /// </summary>
        [Obsolete("Function is obsolete")]
        public void UpdateDecommission(string orgId, DecommissionDto dto, Guid userId, string userDescription)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "dto", dto);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "userDescription", userDescription);

            SendRequest("UpdateDecommission", contents, true);
        }

        /// <summary>
        /// entityId is sent under the key entityId, not id as GetDecommission uses. The reply is
        /// returned as an EntityDto.
        /// </summary>
        [Obsolete("Function is obsolete")]
        public EntityDto GetLocationDto(string orgId, Guid entityId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "entityId", entityId);

            var result = SendRequest<EntityDto>("GetLocationDto", contents, true);
            return result;
        }

        /// <summary>
        /// The Principal is sent under the key principal, not p as every other Principal method in
        /// these clients does.
        /// </summary>
        [Obsolete("Function is obsolete")]
        public List<EntityDto> GetNonStockLocationList(Principal principal)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);

            var result = SendRequest<List<EntityDto>>("GetNonStockLocationList", contents, true);
            return result;
        }

        #endregion
    }
}
