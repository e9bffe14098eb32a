/*
 * Per-user settings kept between runs (environment, user, token, installation id, image cache
 * time, API address), plus read-only details about the system.
 */
using System;

namespace GARMEVIO.Enterprise.Share.Utility.IO
{
    public interface IRegistryUtil
    {
        string CurrentEnvironment { get; set; }

        string CurrentUser { get; set; }

        string Token { get; set; }

        Guid? InstallationId { get; set; }

        string WindowsProduct { get; }

        DateTime LastImageCacheDateTime { get; set; }

        string ApiUrl { get; set; }

        string FrameworkVersion { get; }
    }
}
