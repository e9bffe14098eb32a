namespace GARMEVIO.CoreApi.Client {
    using System;
    using System.Collections.Generic;
    using System.IO;

    using GARMEVIO.Jobs.Contracts;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Users.Client;

    /// <summary>
    /// Each method here sends its arguments to the remote endpoint of the same name under the
    /// "JobsService" service name. The dictionary keys must match the server's parameter names
    /// exactly, because the server binds arguments by key and not by position.
    /// </summary>
    public class JobsServiceRemote : ApiClientBase, IJobsService {

        /// <summary>
        /// The ServiceName set here is combined with each method's endpoint string to reach the
        /// server. Renaming it sends every call in this class to a different remote service.
        /// </summary>
        public JobsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken) { ServiceName = "JobsService"; }

        /// <summary>
        /// Callers identify themselves with a Principal; the obsolete overload below identifies
        /// them with an org id and a requesting user id instead. Both overloads post to the same
        /// "Abort" endpoint, so the server tells them apart only by which keys are present.
        /// </summary>
        public void Abort(Principal p, Guid jobId) {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "jobId", jobId);

            // Build the url
            var sUrl = "Abort";

            // call the api
            base.SendRequest(sUrl, contents, true);
        }

        /// <summary>
        /// This overload posts to the same "Abort" endpoint as the Principal version, using the
        /// keys orgId, jobId and abortRequestedById. Changing any key name breaks how the server
        /// picks the overload.
        /// </summary>
        [Obsolete]
        public void Abort(string orgId, Guid jobId, Guid abortRequestedById) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "jobId", jobId);
            AppendContent(contents, "abortRequestedById", abortRequestedById);

            // Build the url
            var sUrl = "Abort";

            // call the api
            base.SendRequest(sUrl, contents, true);
        }

        [Obsolete]
        public Guid CreateAdminJob(String description, JobType jobType) {
            // Unlike Create, this sends no org id or creator id, only the description and job
            // type.
            var contents = GetContents();
            AppendContent(contents, "description", description);
            AppendContent(contents, "jobType", jobType);

            // Build the url
            var sUrl = "CreateAdminJob";

            // call the api
            Guid result = base.SendRequest<Guid>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Create a job in an organization
        /// </summary>
        /// <param name="orgId">organization id</param>
        /// <param name="createdById">user id that created this job</param>
        /// <param name="description">A description of the job</param>
        /// <param name="jobType">A type of job</param>
        /// <returns>A JobId</returns>
        [Obsolete]
        public Guid Create(string orgId, Guid createdById, string description, JobType jobType) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "createdById", createdById);
            AppendContent(contents, "description", description);
            AppendContent(contents, "jobType", jobType);

            // Build the url
            var sUrl = "Create";

            // call the api
            Guid result = base.SendRequest<Guid>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Get the Job Status for a specified Organization and Job ID
        /// </summary>
        /// <param name="p"></param>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public JobRow GetAsyncJobRow(Principal p, Guid jobId) {
            // The key is "p", not "principal". Only Queue uses "principal", so the two spellings
            // must not be made to match on one side only.
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "jobId", jobId);

            // Build the url
            var sUrl = "GetAsyncJobRow";

            // call the api
            JobRow result = base.SendRequest<JobRow>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This shares the "GetAsyncJobRow" endpoint with the Principal overload. The server
        /// chooses between them from whether "orgId" or "p" is present.
        /// </summary>
        [Obsolete]
        public JobRow GetAsyncJobRow(string orgId, Guid jobId) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "jobId", jobId);

            // Build the url
            var sUrl = "GetAsyncJobRow";

            // call the api
            JobRow result = base.SendRequest<JobRow>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// The stream goes through AppendStream, not AppendContent, so it takes a separate encoding
        /// path from the plain values. The zip flag travels beside it as an ordinary value.
        /// </summary>
        [Obsolete]
        public void SetResult(String orgId, Guid jobId, Stream sourceStream, Boolean zip) {
            // Build the content dictionary
            Dictionary<String, String> content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "jobId", jobId);
            AppendStream(content, "sourceStream", sourceStream);
            AppendContent(content, "zip", zip);

            // Build the url
            const string sUrl = "SetResult";

            // call the api
            SendRequest(sUrl, content, true);
        }

        /// <summary>
        /// Get the estimated Job Result for a specified Organization and Job Id.  This could be missing pages if the job is still active!!
        /// </summary>
        /// <param name="p"></param>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public Stream GetResult(Principal p, Guid jobId) {
            // Build the content dictionary
            var contents = GetContents();
            // The returned stream comes straight from the response. Because the job may still be
            // running, it can be a partial result.
            AppendContent(contents, "p", p);
            AppendContent(contents, "jobId", jobId);

            // Build the url
            var sUrl = "GetResult";

            // call the api
            Stream result = base.SendRequestReturnStream(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Get the estimated Job Result for a specified Organization and Job Id.  This could be missing pages if the job is still active!!
        /// </summary>
        /// <param name="p"></param>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public Stream GetResultUnZipped(Principal p, Guid jobId) {
            // Build the content dictionary
            var contents = GetContents();
            // This calls a separate "GetResultUnZipped" endpoint rather than passing a flag to
            // GetResult. Callers pick the format by which method they call.
            AppendContent(contents, "p", p);
            AppendContent(contents, "jobId", jobId);

            // Build the url
            var sUrl = "GetResultUnZipped";

            // call the api
            Stream result = base.SendRequestReturnStream(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This shares the "GetResult" endpoint with the Principal overload and is told apart only
        /// by the "orgId" key.
        /// </summary>
        [Obsolete]
        public Stream GetResult(String orgId, Guid jobId) {
            // Build the content dictionary
            Dictionary<String, String> content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "jobId", jobId);

            // Build the url
            const String sUrl = "GetResult";

            // call the api
            Stream result = SendRequestReturnStream(sUrl, content, true);

            // return the result
            return result;
        }

        /// <summary>
        /// The result is read back as a string, so the server's JSON payload reaches the caller as
        /// text and is not parsed here.
        /// </summary>
        public string GetResultJson(Principal p, Guid jobId) {
            // Build the content dictionary
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "jobId", jobId);

            // Build the url
            var sUrl = "GetResultJson";

            // call the api
            string result = base.SendRequest<string>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This shares the "GetResultJson" endpoint with the Principal overload and is told apart
        /// by the "orgId" key.
        /// </summary>
        [Obsolete]
        public String GetResultJson(string orgId, Guid jobId) {
            // Build the content dictionary
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "jobId", jobId);

            // Build the url
            var sUrl = "GetResultJson";

            // call the api
            string result = base.SendRequest<string>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// percent and state are nullable, and they are passed to AppendContent even when null. How
        /// a null is encoded, and whether the server then leaves that field unchanged, depends on
        /// AppendContent and the server.
        /// </summary>
        [Obsolete]
        public void Update(String orgId, Guid jobId, String status, Int32? percent, JobState? state) {
            // Build the content dictionary
            Dictionary<String, String> content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "jobId", jobId);
            AppendContent(content, "status", status);
            AppendContent(content, "percent", percent);
            AppendContent(content, "state", state);

            // Build the url
            const String sUrl = "Update";

            // call the api
            SendRequest(sUrl, content, true);
        }

        /// <summary>
        /// This is the only update call that sends a message together with the state.
        /// </summary>
        [Obsolete]
        /// <summary>
        /// Update a job's state
        /// </summary>
        /// <param name="orgId">org id</param>
        /// <param name="jobId">job id</param>
        /// <param name="state">state to set associated with job</param>
        /// <param name="message">message to add matching state</param>
        public void UpdateState(string orgId, Guid jobId, JobState state, string message) {
            // Build the content dictionary
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "jobId", jobId);
            AppendContent(content, "state", state);
            AppendContent(content, "message", message);

            // Build the url
            var sUrl = "UpdateState";

            // call the api
            SendRequest(sUrl, content, true);
        }

        /// <summary>
        /// Unlike Update, percentComplete here is a plain Int32, so a value is always sent.
        /// </summary>
        [Obsolete]
        public void UpdateStatus(String orgId, Guid jobId, String status, Int32 percentComplete) {
            // Build the content dictionary
            Dictionary<String, String> content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "jobId", jobId);
            AppendContent(content, "status", status);
            AppendContent(content, "percentComplete", percentComplete);

            // Build the url
            const String sUrl = "UpdateStatus";

            // call the api
            SendRequest(sUrl, content, true);
        }

        /// <summary>
        /// The job key here is "asyncJobId", not "jobId" as in the other methods. It must stay this
        /// way to match the server's parameter.
        /// </summary>
        [Obsolete]
        public void SetHasResult(String orgId, Guid asyncJobId, Boolean hasResult) {
            // Build the content dictionary
            Dictionary<String, String> content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "asyncJobId", asyncJobId);
            AppendContent(content, "hasResult", hasResult);

            // Build the url
            const string sUrl = "SetHasResult";

            // call the api
            SendRequest(sUrl, content, true);
        }

        /// <summary>
        /// Get the job view, including result content if available.
        /// </summary>
        /// <param name="jobId">Job id</param>
        /// <param name="jobResultContentType">Desired content type for the resul</param>
        /// <returns cref="JobView">job view,
        /// null if job is not found or not authorized to see job</returns>
        public JobView GetView(Guid jobId, string jobResultContentType) {
            // No org or principal is sent here, so the server decides scope from the auth token
            // alone. According to the summary, null comes back both when the job is not found and
            // when the caller is not authorized to see it.
            var contents = GetContents();
            AppendContent(contents, "jobId", jobId);
            AppendContent(contents, "jobResultContentType", jobResultContentType);

            // Build the url
            var sUrl = "GetView";

            // call the api
            JobView result = base.SendRequest<JobView>(sUrl, contents, true);

            // return the result
            return result;
        }

        [Obsolete]
        /// <summary>
        /// Get the job(s) view, including result content if available.
        /// Find specified number of jobs of given states in the user's org
        /// </summary>
        /// <param name="orgId">org id</param>
        /// <param name="states">job states</param>
        /// <param name="page">starting page</param>
        /// <param name="pageSize">page size</param>
        /// <param name="jobResultContentType">desired job result content type</param>
        /// <returns>jobs</returns>
        public List<JobView> FindView(string orgId, JobState[] states, int page, int pageSize, string jobResultContentType) {
            // The states array is sent as one entry, so its encoding is whatever AppendContent
            // produces for arrays.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "states", states);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "jobResultContentType", jobResultContentType);

            // Build the url
            var sUrl = "FindView";

            // call the api
            List<JobView> result = base.SendRequest<List<JobView>>(sUrl, contents, true);

            // return the result
            return result;
        }

        [Obsolete]
        public Guid Queue(Principal principal, string description, string jobType, string jobData) {
            // The job type is a string here, not the JobType enum used by Create.
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "description", description);
            AppendContent(contents, "jobType", jobType);
            AppendContent(contents, "jobData", jobData);

            // Build the url
            var sUrl = "Queue";

            // call the api
            Guid result = base.SendRequest<Guid>(sUrl, contents, true);

            // return the result
            return result;
        }

        [Obsolete]
        public List<JobView> GetSystemOrgJobs() {
            // The request is sent with an empty parameter dictionary. The server chooses the org
            // on its own.
            var contents = GetContents();

            // Build the url
            var sUrl = "GetSystemOrgJobs";

            // call the api
            List<JobView> result = base.SendRequest<List<JobView>>(sUrl, contents, true);

            // return the result
            return result;
        }
    }
}
