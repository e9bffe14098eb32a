/*
 * Declares per-account settings: switching the photo gallery on or off, and reading two string
 * value lists, each optionally restricted by getOnlyEnabled.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.AccountSettings
{
    public interface IAccountSettingsService
    {
        bool EnableDisablePhotoGalleryFunction(int accountId, bool isEnabled);

        List<string> GetMisc1Values(int accountId, bool getOnlyEnabled = false);

        List<string> GetMisc2Values(int accountId, bool getOnlyEnabled = false);
    }
}
