/*
 * Settings plus the company logo bytes, as returned by GetOrgSettingsView.
 */
namespace GARMEVIO.Orgs.Contracts
{
    public class OrgSettingsViewDto : OrgSettingDto
    {
        public byte[] CompanyLogoImage { get; set; }
    }
}
