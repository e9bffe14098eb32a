/*
 * Packages service-class reads and writes as requests through the inherited GetContents,
 * AppendContent and SendRequest helpers, each with retryOnError true. Both Get overloads share the
 * action "Get" and differ only in whether a principal under "p" or an orgId is sent. The two
 * Update overloads attach their DataSet through AppendDataSet instead of AppendContent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ServiceClassServiceRemote : ApiClientBase, IServiceClassService
    {
        public ServiceClassServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "ServiceClassService";
        }

        /// <summary>
        /// The ids array is sent as given; an empty or null array is not checked before sending.
        /// </summary>
        public List<ServiceClassDto> Get(Principal p, Guid[] ids)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "ids", ids);

            const string action = "Get";

            var result = SendRequest<List<ServiceClassDto>>(action, contents, retryOnError: true);

            return result;
        }

        [Obsolete]
        public List<ServiceClassDto> Get(string orgId, Guid[] ids)
        {
            var contents = GetContents();

            AppendContent(contents, "orgId", orgId);

            AppendContent(contents, "ids", ids);

            const string action = "Get";

            var result = SendRequest<List<ServiceClassDto>>(action, contents, retryOnError: true);

            return result;
        }

        public void Save(Principal principal, ServiceClassDto serviceClass)
        {
            var contents = GetContents();

            // Save sends its principal under the key "principal", not the "p" that every other
            // method in this class uses.
            AppendContent(contents, "principal", principal);

            AppendContent(contents, "serviceClass", serviceClass);

            const string action = "Save";

            SendRequest(action, contents, retryOnError: true);
        }

        public void Update(Principal p, DataSet ds)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendDataSet(contents, "ds", ds);

            const string action = "Update";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// This overload sends only the DataSet, with no principal or orgId alongside it.
        /// </summary>
        [Obsolete]
        public void Update(DataSet ds)
        {
            var contents = GetContents();

            AppendDataSet(contents, "ds", ds);

            const string action = "Update";

            SendRequest(action, contents, retryOnError: true);
        }
    }
}
