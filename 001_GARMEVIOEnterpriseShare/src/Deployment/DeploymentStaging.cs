/*
 * Describes the staging environment: one fixed API address that can be overridden, data under a
 * "test" subfolder, and no cloud services.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share.Deployment
{
    public class DeploymentStaging : IDeployment
    {
        /// <summary>
        /// Can be set, but ApiUrls keeps returning the original address after an override.
        /// </summary>
        public string ApiUri { get; set; } = "http://203.0.113.10:3002";

        public DeploymentStaging(IBuild build)
        {
            _build = build;
        }

        private IBuild _build;

        public string BaseDataPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValvoTo", "test");

        public Location Is => GARMEVIO.Enterprise.Models.Common.E.Location.Test;

        public string ApplicationStageName => "ValvoTo Staging";

        /// <summary>
        /// Reading either cloud address throws NotSupportedException, so callers must not ask for
        /// them in this location.
        /// </summary>
        public string CloudUri => throw new NotSupportedException();

        public string CloudUriV2 => throw new NotSupportedException();

        public string Cluster => "staging";

        public List<string> ApiUrls => new List<string>(){"http://203.0.113.10:3002"};
    }
}
