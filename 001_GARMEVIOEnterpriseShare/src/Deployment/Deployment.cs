/*
 * Wraps the active environment description (an IDeployment) and adds application-level settings
 * and environment switching. Most properties pass straight through to the wrapped state, which
 * fixes the data folder, stage name, API addresses and cluster. The constructor creates the data
 * folder, so later file code can assume it exists. Redirect does not swap the wrapped state. It
 * records the chosen environment name, blanks the stored API address through IRegistryUtil, and
 * then raises DeploymentTargetChanged so listeners can react. The static Instance property starts
 * out null until something assigns it.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.E;
using System.IO;
using System.Deployment.Application;
using System.Reflection;
using GARMEVIO.Enterprise.Share.Utility.IO;

namespace GARMEVIO.Enterprise.Share.Deployment
{
    public class Deployment
    {
        public Deployment(IDeployment deployment, IRegistryUtil registryUtil)
        {
            _state = deployment;
            _registryUtil = registryUtil;

            CreateDirectories();
        }

        private IDeployment _state;
        private IRegistryUtil _registryUtil;

        public static Deployment Instance { get; set; }

        private string InternalName { get; set; }

        public void SetInternalName(string internalName)
        {
            InternalName = internalName;
        }

        public bool CustomerInstall
        {
            get
            {
                // Only Sandbox and Production count as customer installs; Localhost and Test do
                // not.
                return Is == Location.Sandbox || Is == Location.Production;
            }
        }

        public bool IsInstrumentationEnabled
        {
            get
            {
                // Read from the machine-level environment on every access. A missing variable, or
                // any value other than "enabled" (case and surrounding spaces ignored), means
                // disabled.
                var value = Environment.GetEnvironmentVariable("ValvoTo.Instrumentation", EnvironmentVariableTarget.Machine);
                return (!string.IsNullOrEmpty(value) && value.Trim().ToLower() == "enabled");
            }
        }

        public string CurrentVersion
        {
            get
            {
                // Uses the version of the entry (startup) assembly, rendered as its dot-separated
                // parts, for example 1.2.3.4.
                AssemblyName assemblyName = Assembly.GetEntryAssembly().GetName();
                return assemblyName.Version.ToString();
            }
        }

        private string _platform;
        public string Platform
        {
            get
            {
                return _platform;
            }
            set
            {
                _platform = value;
            }
        }

        public string ApplicationTitleName
        {
            get
            {
                string applicationTitleName = ApplicationStageName;
                if (Is != Location.Production && Is != Location.Sandbox)
                {
                    applicationTitleName += " v" + CurrentVersion;
                }

                return applicationTitleName;
            }
        }

        private bool IsNetworkDeployed => ApplicationDeployment.IsNetworkDeployed;

        public string BaseDataPath => _state.BaseDataPath;
        public Location Is => _state.Is;

        private string ApplicationStageName => _state.ApplicationStageName;

        public string ApiUri
        {
            get
            {
                return _state.ApiUri;
            }
            set
            {
                _state.ApiUri = value;
            }
        }

        public string Cluster => _state.Cluster;

        public List<string> ApiUrls => _state.ApiUrls;

        public delegate void DeploymentTargetChangedHandler(object sender, EventArgs e);
        public event DeploymentTargetChangedHandler DeploymentTargetChanged;

        public void Redirect(Location location)
        {
            string newEnvironment = null;
            // Maps each location to the environment name stored in the registry; a location not
            // listed here leaves the name null.
            switch (location)
            {
                case Location.Localhost:
                    newEnvironment = "localhost";
                    break;
                case Location.Test:
                    newEnvironment = "test";
                    break;
                case Location.Sandbox:
                    newEnvironment = "sandbox";
                    break;
                case Location.Production:
                    newEnvironment = "prod";
                    break;
            }

            _registryUtil.CurrentEnvironment = newEnvironment;
            // Blanks the stored API address so the address saved under the old environment is not
            // kept with the new one.
            _registryUtil.ApiUrl = "";
            // Raised only after both registry writes, so handlers see the new values.
            this.DeploymentTargetChanged?.Invoke(this, new EventArgs());
        }

        private void CreateDirectories()
        {
            // Runs once, at construction. CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(_state.BaseDataPath))
            {
                Directory.CreateDirectory(_state.BaseDataPath);
            }
        }
    }
}
