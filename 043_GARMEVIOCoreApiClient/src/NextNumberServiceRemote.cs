/*
 * Implements INextNumberService by forwarding every call through the inherited ApiClientBase
 * helpers, with no numbering logic of its own. Each method takes a contents object from
 * GetContents and adds each argument under a literal string key with AppendContent. It then passes
 * a method-name literal, the contents and true to SendRequest, and returns the typed result
 * unchanged; void members return nothing. ServiceName, set in the constructor, is the only value
 * the methods share. No argument is checked or converted here, so nulls and empty strings reach
 * SendRequest as given.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Numbering.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// None of the methods here reads or writes a field of its own, so they can be called in any
    /// order on one instance.
    /// </summary>
    public class NextNumberServiceRemote : ApiClientBase, INextNumberService
    {
        /// <summary>
        /// The base constructor runs first with the URL and token, and ServiceName is assigned
        /// after it, so the name is set before any method can run.
        /// </summary>
        public NextNumberServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "NextNumberService";
        }

        public NextNumberDto GetNextNumber(Principal p, NumberType numberType, NumberSource? requestedNumberSource)
        {
            // The key strings below are literals, not taken from the parameter names. Renaming a
            // parameter leaves the request unchanged, while changing a key changes what
            // SendRequest receives.
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "numberType", numberType);
            // requestedNumberSource is nullable and is appended even when it is null, since no
            // HasValue check happens here.
            AppendContent(contents, "requestedNumberSource", requestedNumberSource);

            var method = "GetNextNumber";
            // The method-name literal matches the C# method name, but nothing links the two, so
            // renaming one does not change the other.
            var result = SendRequest<NextNumberDto>(method, contents, true);

            return result;
        }

        public PreExistingNumberDto LoadPreExistingNumber(Principal p, string number, NumberType numberType)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "number", number);
            AppendContent(contents, "numberType", numberType);

            var method = "LoadPreExistingNumber";
            var result = SendRequest<PreExistingNumberDto>(method, contents, true);

            return result;
        }

        /// <summary>
        /// The returned NumberSource is whatever SendRequest yields; newSource is not echoed back
        /// locally.
        /// </summary>
        public NumberSource SwitchNumberingSource(Principal p, NumberType numberType, NumberSource newSource, string lastSavedUserNumber)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "numberType", numberType);
            AppendContent(contents, "newSource", newSource);
            AppendContent(contents, "lastSavedUserNumber", lastSavedUserNumber);

            var method = "SwitchNumberingSource";
            var result = SendRequest<NumberSource>(method, contents, true);

            return result;
        }

        /// <summary>
        /// Void members call the non-generic SendRequest, so nothing is read back. NumberWasSaved
        /// sends the same keys as this method, plus numberSource placed between numberType and
        /// number.
        /// </summary>
        public void SaveUserNumber(Principal p, NumberType numberType, string number)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "numberType", numberType);
            AppendContent(contents, "number", number);

            var method = "SaveUserNumber";
            SendRequest(method, contents, true);
        }

        public IEnumerable<DuplicateNumberDto> OtherInstancesOfNumber(Principal p, NumberType numberType, string number)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "numberType", numberType);
            AppendContent(contents, "number", number);

            var method = "OtherInstancesOfNumber";
            var result = SendRequest<IEnumerable<DuplicateNumberDto>>(method, contents, true);

            return result;
        }

        public void NumberWasSaved(Principal p, NumberType numberType, NumberSource numberSource, string number)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "numberType", numberType);
            AppendContent(contents, "numberSource", numberSource);
            AppendContent(contents, "number", number);

            var method = "NumberWasSaved";
            SendRequest(method, contents, true);
        }

        public IEnumerable<NumberHistoryDto> GetNumbersHistory(Principal p, string number)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "number", number);

            var method = "GetNumbersHistory";
            var result = SendRequest<IEnumerable<NumberHistoryDto>>(method, contents, true);

            return result;
        }

        public CurrentNumbersDto GetNumbersCurrent(Principal p, NumberType numberType)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "numberType", numberType);

            var method = "GetNumbersCurrent";
            var result = SendRequest<CurrentNumbersDto>(method, contents, true);

            return result;
        }

        /// <summary>
        /// allowBlank is a nullable bool and is sent as is, so null travels alongside true and
        /// false.
        /// </summary>
        public void SetLastNumber(Principal p, NumberType numberType, NumberSource numberSource, string number, bool? allowBlank)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "numberType", numberType);
            AppendContent(contents, "numberSource", numberSource);
            AppendContent(contents, "number", number);
            AppendContent(contents, "allowBlank", allowBlank);

            var method = "SetLastNumber";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// Unlike the other Principal-based members in this class, this one sends the principal
        /// under the key "principal" instead of "p". Keys are per-method literals, so match this
        /// one when editing.
        /// </summary>
        public bool IsAllowUserNumbers(Principal principal)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);

            var method = "IsAllowUserNumbers";
            var result = SendRequest<bool>(method, contents, true);

            return result;
        }


        /// <summary>
        /// This overload is marked [Obsolete] without a message but is still callable. It takes an
        /// orgId string where the others take a Principal, and sends it under "orgId" together with
        /// numberType.
        /// </summary>
        [Obsolete]
        public NextNumberDto GetNextSystemNumber(string orgId, NumberType numberType)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "numberType", numberType);

            var method = "GetNextSystemNumber";
            var result = SendRequest<NextNumberDto>(method, contents, true);

            return result;
        }


    }
}
