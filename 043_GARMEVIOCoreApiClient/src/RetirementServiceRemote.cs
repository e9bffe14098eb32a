/*
 * Forwards tool retirement requests to a remote retirement service: a single-item Retire marked
 * Obsolete, two ways to begin retiring a batch, and a lookup of transfer lines. Every method adds
 * its arguments to a dictionary from GetContents under their parameter names. It then calls
 * SendRequest with a literal method name and reads back a Guid, nullable Guid, bool or list as
 * declared.
 */
using Ninject;
using System;
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class RetirementServiceRemote : ApiClientBase, IRetirementService
    {
        public RetirementServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // This is set in the constructor, so it is in place before any request is built.
            this.ServiceName = "RetirementService";
        }

        /// <summary>
        /// Calls to this Obsolete member compile with a warning. The InventoryKey is sent as one
        /// entry keyed "key", and the Guid from SendRequest is passed straight back.
        /// </summary>
        [Obsolete]
        public Guid Retire(InventoryKey key, int quantity, Guid? costCenterId, string notes, string orgId, Guid retiredById)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(key), key);
            this.AppendContent(contents, nameof(quantity), quantity);
            this.AppendContent(contents, nameof(costCenterId), costCenterId);
            this.AppendContent(contents, nameof(notes), notes);
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(retiredById), retiredById);
            var methodName = "Retire";
            var response = this.SendRequest<Guid>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// The return type is Guid?, so a null result can reach the caller. The required retireOn
        /// and the optional localTime are sent as separate entries, along with the header object.
        /// </summary>
        public Guid? BeginRetireToolsJob(Principal p, List<RetireRequestDto> retireTools, DateTime retireOn, DateTime? localTime, RetirementHeaderDto retirementHeader)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(retireTools), retireTools);
            this.AppendContent(contents, nameof(retireOn), retireOn);
            this.AppendContent(contents, nameof(localTime), localTime);
            this.AppendContent(contents, nameof(retirementHeader), retirementHeader);
            var methodName = "BeginRetireToolsJob";
            var response = this.SendRequest<Guid?>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// This identifies the caller by orgId and the retiredBy Guid rather than by a Principal.
        /// It returns the bool from SendRequest unchanged.
        /// </summary>
        public bool BeginRetireTools(string orgId, Guid retiredBy, List<RetireRequestDto> retireTools, Guid? retiredById, DateTime? localTime)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(retiredBy), retiredBy);
            this.AppendContent(contents, nameof(retireTools), retireTools);
            this.AppendContent(contents, nameof(retiredById), retiredById);
            this.AppendContent(contents, nameof(localTime), localTime);
            var methodName = "BeginRetireTools";
            var response = this.SendRequest<bool>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// The parameter here is named principal, not p, so the key sent is "principal". The array
        /// of Guids goes in as one entry.
        /// </summary>
        public List<LineDto> GetTransferLinesForRetirement(Principal principal, Guid[] transferLineIds)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(transferLineIds), transferLineIds);
            var methodName = "GetTransferLinesForRetirement";
            var response = this.SendRequest<List<LineDto>>(methodName, contents, true);
            return response;
        }
    }
}
