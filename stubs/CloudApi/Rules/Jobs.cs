// Stand-in for the cloud API: asynchronous jobs. A command that starts a job (a view the client
// downloads when it is ready) runs it to its end at once: the store keeps the job, Completed, with
// its result; the client's poll (JobsService.GetAsyncJobRow) finds it done and downloads the result
// (GetResult gzipped, as the client unzips it; GetResultUnZipped and GetResultJson as it is).
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using GARMEVIO.Jobs.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    private const string JobsBucket = "JobsService.Job";
    private const string ResultProperty = "$result";

    /// <summary>Keeps a job of the caller's org, run to its end with that result; answers its id.</summary>
    public JToken RunJob(Call call, string description, byte[] result)
    {
      var job = JObject.FromObject(new JobRow { Id = Guid.NewGuid(), Status = description + ": Completed", PercentComplete = 100, HasResult = result != null, AsyncJobStateId = (byte)JobState.Completed });
      job["OrgId"] = call.OrgId;
      job[ResultProperty] = result == null ? null : Convert.ToBase64String(result);
      Store.Save(JobsBucket, new[] { "Id" }, job);
      return job["Id"];
    }

    /// <summary>A job whose result is the DataSet as XML with its schema, as the client reads it (ReadXml).</summary>
    public JToken RunJob(Call call, string description, DataSet result)
    {
      using (var ms = new MemoryStream()) {
        result.WriteXml(ms, XmlWriteMode.WriteSchema);
        return RunJob(call, description, ms.ToArray());
      }
    }

    private JObject Job(Call call) => Store.All(JobsBucket).FirstOrDefault(j => Values.Same(j["Id"], call.Json("jobId")));

    [Answers("JobsService.GetAsyncJobRow")]
    private object GetAsyncJobRow(Call call)
    {
      var job = Job(call);
      return job == null ? JObject.FromObject(new JobRow { Id = call.Json("jobId").ToObject<Guid>(), Status = "No such job", AsyncJobStateId = (byte)JobState.Aborted })
        : JObject.FromObject(job.ToObject<JobRow>());
    }

    [Answers("JobsService.Abort")]
    private object Abort(Call call)
    {
      var job = Job(call);
      if (job != null && (byte)job["AsyncJobStateId"] != (byte)JobState.Completed) {
        job["AsyncJobStateId"] = (byte)JobState.Aborted;
        Store.Save(JobsBucket, new[] { "Id" }, job);
      }
      return null;
    }

    private byte[] Result(Call call)
    {
      var result = Values.Text(Job(call)?[ResultProperty]);
      return result == null ? new byte[0] : Convert.FromBase64String(result);
    }

    [Answers("JobsService.GetResult")]
    private object GetResult(Call call)
    {
      using (var ms = new MemoryStream()) {
        using (var zip = new GZipStream(ms, CompressionMode.Compress)) {
          var bytes = Result(call);
          zip.Write(bytes, 0, bytes.Length);
        }
        return new RawReply { Bytes = ms.ToArray() };
      }
    }

    [Answers("JobsService.GetResultUnZipped")]
    private object GetResultUnZipped(Call call) => new RawReply { Bytes = Result(call) };

    [Answers("JobsService.GetResultJson")]
    private object GetResultJson(Call call) => new JValue(Encoding.UTF8.GetString(Result(call)));
  }
}
