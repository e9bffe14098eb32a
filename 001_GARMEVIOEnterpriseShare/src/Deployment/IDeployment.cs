/*
 * The contract each environment description implements: data path, naming, location, API
 * addresses, cloud addresses and cluster. Only ApiUri can be changed after construction.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share.Deployment
{
    public interface IDeployment
    {
        string BaseDataPath { get; }
        Location Is { get; }
        string ApplicationStageName { get; }
        string ApiUri { get; set; }
        List<string> ApiUrls { get; }
        string CloudUri { get; }
        string CloudUriV2 { get; }
        string Cluster { get; }
    }
}
