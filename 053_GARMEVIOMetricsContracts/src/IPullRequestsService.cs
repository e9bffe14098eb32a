/*
 * Posts a pull request report to a Slack channel and returns a Task.
 */
using System.Threading.Tasks;

namespace GARMEVIO.Metrics.Contracts
{
    public interface IPullRequestsService
    {
        /// <summary>
        /// Drafts are left out unless includeDrafts is true. The unit of maxAge is not fixed by
        /// this signature.
        /// </summary>
        Task ReportPullRequests(string slackChannelId, string[] names, int maxAge, bool includeDrafts = false);
    }
}
