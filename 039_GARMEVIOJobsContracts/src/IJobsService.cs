/*
 * Contract for a job service that creates jobs, updates their progress and state, stores and
 * returns results, aborts jobs and lists job views. Most operations come in two overloads: one
 * takes a Principal and is marked [TWExport], and the other takes an explicit orgId. Jobs are
 * identified by a Guid returned from Create, CreateAdminJob or Queue, and that Guid is passed to
 * every later call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
namespace GARMEVIO.Jobs.Contracts
{
[TWExport]
public interface IJobsService
{
    [TWExport]
    void Abort(Principal p, Guid jobId);
    void Abort(string orgId, Guid jobId, Guid abortRequestedById);
    Guid CreateAdminJob(string description, JobType jobType);
    Guid Create(string orgId, Guid createdById, string description, JobType jobType);
    [TWExport]
    JobRow GetAsyncJobRow(Principal p, Guid jobId);
    JobRow GetAsyncJobRow(string orgId, Guid jobId);
    /// <summary>
    /// The zip flag defaults to false when omitted.
    /// </summary>
    void SetResult(string orgId, Guid jobId, Stream sourceStream, bool zip = false);
    [TWExport]
    Stream GetResult(Principal p, Guid jobId);
    [TWExport]
    Stream GetResultUnZipped(Principal p, Guid jobId);
    Stream GetResult(string orgId, Guid jobId);
    [TWExport]
    string GetResultJson(Principal p, Guid jobId);
    string GetResultJson(string orgId, Guid jobId);
    /// <summary>
    /// Every optional argument defaults to null, so a caller can pass only the fields it means to
    /// change.
    /// </summary>
    void Update(string orgId, Guid jobId, string status = null, int? percent = null, JobState? state = null);
    void UpdateState(string orgId, Guid jobId, JobState state, string message = null);
    void UpdateStatus(string orgId, Guid jobId, string status, int percentComplete);
    void SetHasResult(string orgId, Guid asyncJobId, bool hasResult);
    [TWExport]
    JobView GetView(Guid jobId, string jobResultContentType = null);
    /// <summary>
    /// Paging defaults to page 1 with 100 rows per page.
    /// </summary>
    List<JobView> FindView(string orgId = null, JobState[] states = null, int page = 1, int pageSize = 100, string jobResultContentType = null);
    /// <summary>
    /// The job type is passed as a string here, unlike Create, which takes the JobType enum.
    /// </summary>
    Guid Queue(Principal principal, string description, string jobType, string jobData);
    List<JobView> GetSystemOrgJobs();
}
}
