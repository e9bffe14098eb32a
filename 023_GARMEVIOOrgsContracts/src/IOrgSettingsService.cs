/*
 * Exported contract for reading and saving an org's settings and company logo. Both the interface
 * and every method repeat authentication and org-ID validation, and every call is scoped by the
 * caller's Principal. GetOrgSettingsView returns the settings and the logo bytes together in one
 * object.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Orgs.Contracts
{
    [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
    public interface IOrgSettingsService
    {
        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
        void SaveOrgSettings(Principal p, OrgSettingDto orgSettings);
        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
        OrgSettingDto GetOrgSettings(Principal p);
        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
        void SaveCompanyLogo(Principal p, byte[] image);
        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
        byte[] GetCompanyLogo(Principal p);
        /// <summary>
        /// Width and height are uint, so negative sizes cannot be passed.
        /// </summary>
        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
        Uri GetCompanyLogoUri(Principal p, uint width, uint height);
        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
        OrgSettingsViewDto GetOrgSettingsView(Principal p);
    }
}
