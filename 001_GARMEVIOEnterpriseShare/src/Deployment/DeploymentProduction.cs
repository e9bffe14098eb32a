/*
 * Describes the production environment, which has three regional API hosts. The chosen base
 * address, east by default, drives ApiUri, CloudUri and Cluster. Assigning ApiUri replaces that
 * base address, and every getter then works from the new value. The stage name shown to users
 * depends only on the build channel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share.Deployment
{
    public class DeploymentProduction : IDeployment
    {
        public DeploymentProduction(IBuild build)
        {
            _build = build;

            _baseApiUri = EAST_API;
        }

        private IBuild _build;

        public string BaseDataPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValvoTo", "prod");

        public Location Is => GARMEVIO.Enterprise.Models.Common.E.Location.Production;

        public string ApplicationStageName {
            get
            {
                // The channel is lowercased first, so "Beta" and "BETA" both match. A null channel
                // throws NullReferenceException, and any unlisted channel gets the plain product
                // name.
                string channel = _build.Channel.ToLower();


                if (channel.Equals("dev"))
                {
                    return "ValvoTo - Development";
                }
                else if (channel.Equals("alpha"))
                {
                    return "ValvoTo - Alpha";
                }
                else if (channel.Equals("beta"))
                {
                    return "ValvoTo - Beta";
                }

                return "ValvoTo";
            }
        }

        private string _baseApiUri;
        /// <summary>
        /// Only this regional base ends with a slash. The difference matters to the exact match in
        /// Cluster below.
        /// </summary>
        private const string EAST_API = "https://prodha-api-desktop.valvoto.example/";
        private const string CENTRAL_API = "https://ae2-desktop.valvoto.example";
        private const string WEST_API = "https://aw2-desktop.valvoto.example";

        public string ApiUri {
            get
            {
                // The fixed relative segment is resolved against the base by Uri rules. A base
                // ending in "/" or having no path gets the segment appended, while a base like
                // host/x without a trailing slash has its last segment x replaced.
                Uri baseUri = new Uri(_baseApiUri);

                return new Uri(baseUri, "20180625-1030").ToString();
            }
            set
            {
                _baseApiUri = value;
            }
        }

        private const string EAST_CLOUD = "https://cloud.east.valvoto.example/";
        private const string CENTRAL_CLOUD = "https://cloud.central.valvoto.example/";
        private const string WEST_CLOUD = "https://cloud.west.valvoto.example/";

        public string CloudUri
        {
            get
            {
                // Matches by prefix and ignores case, so a base with extra path or different
                // letter case still picks its region. Anything unrecognised falls back to east.
                if (_baseApiUri.StartsWith(EAST_API, StringComparison.OrdinalIgnoreCase))
                {
                    return EAST_CLOUD;
                }
                else if (_baseApiUri.StartsWith(CENTRAL_API, StringComparison.OrdinalIgnoreCase))
                {
                    return CENTRAL_CLOUD;
                }
                else if (_baseApiUri.StartsWith(WEST_API, StringComparison.OrdinalIgnoreCase))
                {
                    return WEST_CLOUD;
                }
                else
                {
                    // default to East
                    return EAST_CLOUD;
                }                
            }
        }

        private const string CLOUD_V2 = "https://cloud.valvoto.example/";

        public string CloudUriV2
        {
            get
            {
                return CLOUD_V2;
            }
        }

        public string Cluster
        {
            get
            {
                // Unlike CloudUri, this is an exact, case-sensitive match. An assigned base that
                // differs in case, trailing slash or path throws InvalidOperationException.
                switch (_baseApiUri)
                {
                    case EAST_API:
                        return "east";
                    case CENTRAL_API:
                        return "central";
                    case WEST_API:
                        return "west";
                    default:
                        throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// A new list is built on every read, so callers may change it without affecting later
        /// reads.
        /// </summary>
        public List<string> ApiUrls => new List<string>() { EAST_API, CENTRAL_API, WEST_API };
    }
}
