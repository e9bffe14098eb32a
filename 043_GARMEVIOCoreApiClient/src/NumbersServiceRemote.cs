/*
 * Implements INumbersService by forwarding each call to the inherited SendRequest with its
 * method-name literal, contents built with GetContents and AppendContent, and true. The typed
 * result is returned unchanged, and ServiceName, set in the constructor, is the only state.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class NumbersServiceRemote : ApiClientBase, INumbersService
    {
        public NumbersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "NumbersService";
        }


        /// <summary>
        /// Returns the int from SendRequest. entityId and type are sent as given, so Guid.Empty is
        /// passed like any other id.
        /// </summary>
        public int GetNextNumber(GARMEVIO.Users.Client.Principal p, Guid entityId, NumberType type)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "type", type);

            var method = "GetNextNumber";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        /// <summary>
        /// This obsolete overload sends the same "GetNextNumber" method name but uses an "orgId"
        /// key where the other uses "p", so the keys distinguish the two requests.
        /// </summary>
        [Obsolete]
        public int GetNextNumber(string orgId, Guid entityId, NumberType type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "type", type);

            var method = "GetNextNumber";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        public dsNumbersView GetNumbersView(GARMEVIO.Users.Client.Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            var method = "GetNumbersView";
            var result = SendRequest<dsNumbersView>(method, contents, true);

            return result;
        }


        /// <summary>
        /// Sends the principal under "principal", not "p" as the other Principal-based members here
        /// do, and sends the list whole under "numbers". A null or empty list is passed on without
        /// a check.
        /// </summary>
        public void UpdateNumbers(Principal principal, List<NumberDto> numbers)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "numbers", numbers);

            var method = "UpdateNumbers";
            SendRequest(method, contents, true);
        }


    }
}
