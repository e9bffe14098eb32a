using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Library.Share;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Library.Caching;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class FlagsAdapter : IFlagsAdapter
    {
        private readonly IFlagsService _flagsService;
        private readonly ICache _localCache;

        //Since flags are used mainly inside the app, to decrease the number of api hits that
        //  the client app will have to perform, we cache these client side for 5 minutes.  This implies that
        //  any org flags update will take 5 minutes to kick in client-side.
        private const int FLAGS_CACHE_TTL_SECONDS = 300;

        public FlagsAdapter(IFlagsService flagsService, ICache cache)
        {
            _flagsService = flagsService;
            _localCache = cache;
        }

        public bool GetFlag(string flagName, bool dfault = false)
        {
            // A value that is missing, null or cannot be parsed as a bool falls back to dfault.
            return GetFlagValue(flagName).ParseBool() ?? dfault;
        }

        public string GetFlagValue(string flagName, string dfault = null)
        {
            var flags = GetFlagValues();
            if(flags.ContainsKey(flagName))
                return flags[flagName] ?? dfault;  //will reutrn dfault is flagName exists but has a null value
            else
                return dfault;  //will return dfault in flag name is not present
        }

        /// <summary>
        /// The cache key does not include the org id, so entries for different orgs would share one
        /// slot within the 300-second TTL.
        /// </summary>
        private Dictionary<string, string> GetFlagValues()
        {
            var flags = _localCache.Get("FlagsAdapter.GetFlagValues",
                            () => _flagsService.GetFlagValues(UserInfo.OrgId),FLAGS_CACHE_TTL_SECONDS);
            return flags;
        }
    }
}
