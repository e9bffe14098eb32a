/*
 * Describes the developer-machine environment. Data goes under the local application-data folder
 * in a "local" subfolder, and every service address is built from this machine's name on fixed
 * ports: 3000 for the API and 3005 for cloud.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share.Deployment
{
    public class DeploymentLocalhost : IDeployment
    {
        public DeploymentLocalhost(IBuild build)
        {
            _build = build;
        }

        private IBuild _build;

        public string BaseDataPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValvoTo", "local");

        public Location Is => Location.Localhost;

        public string ApplicationStageName => "ValvoTo Connected Localhost";

        private string _apiUrl = null;

        public string ApiUri {
            get
            {
                // An assigned address wins. Assigning null brings back the default, built from
                // Environment.MachineName and port 3000.
                if (_apiUrl != null)
                {
                    return _apiUrl;
                }

                return "http://" + Environment.MachineName + ":3000";
            }
            set
            {
                _apiUrl = value;
            }
        }

        public string CloudUri => "http://" + Environment.MachineName + ":3005";

        /// <summary>
        /// Lists only the default address, so an override assigned through ApiUri does not appear
        /// here.
        /// </summary>
        public List<string> ApiUrls => new List<string>() { "http://" + Environment.MachineName + ":3000" };

        public string CloudUriV2 => "http://" + Environment.MachineName + ":3005";

        public string Cluster => Environment.MachineName;
    }
}
