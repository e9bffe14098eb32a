using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Orgs.Contracts
{
    /// <summary>
    /// Each member takes a Principal, so the org is resolved from the caller instead of passed in.
    /// </summary>
    [TWExport(view:true,modify:true)]
    public interface IOrgSettingsService
    {
        [TWExport(view: true, modify: true)]
        void SaveOrgSettings(Principal p, OrgSettingDto orgSettings);
        [TWExport(view: true, modify: true)]
        OrgSettingDto GetOrgSettings(Principal p);
        [TWExport(view: true, modify: true)]
        void SaveCompanyLogo(Principal p, byte[] image);
        [TWExport(view: true, modify: true)]
        byte[] GetCompanyLogo(Principal p);
        /// <summary>
        /// Width and height are uint, so negative sizes cannot be requested.
        /// </summary>
        [TWExport(view: true, modify: true)]
        Uri GetCompanyLogoUri(Principal p, uint width, uint height);
        [TWExport(view: true, modify: true)]
        OrgSettingsViewDto GetOrgSettingsView(Principal p);
    }
}
