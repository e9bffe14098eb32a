/*
 * Reads the current org's settings from IOrgSettingsService with a principal built from UserInfo.
 * It returns them either as a whole OrgSettings model or as single values with fallbacks. Each
 * call goes to the service again, and nothing is cached here.
 */
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class OrgSettingsAdapter : IOrgSettingsAdapter

    {
        private readonly IOrgSettingsService _orgSettingsService;

        public OrgSettingsAdapter(IOrgSettingsService orgSettingsService)
        {
            _orgSettingsService = orgSettingsService;
        }

        public OrgSettings GetOrgSettings()
        {
            var orgSettingsDto = _orgSettingsService.GetOrgSettings(Principal);
            return ModelFromCore(orgSettingsDto);
        }

        public bool GetAllowRememberMe()
        {
            // When the org has no value set, remember-me is allowed.
            return _orgSettingsService.GetOrgSettings(Principal).AllowRememberMe ?? true;
        }

        public int GetMinPasswordLength()
        {
            // When the org has no minimum set, the length falls back to 8.
            return _orgSettingsService.GetOrgSettings(Principal).MinPasswordLength ?? 8;
        }

        /// <summary>
        /// Copies the login, lockout, password, tool-age and barcode fields onto a new model.
        /// </summary>
        private OrgSettings ModelFromCore(OrgSettingDto dto)
        {
            return new OrgSettings
            {
                MaxLoginAttempts = dto.MaxLoginAttempts,
                LockoutPeriodMinutes = dto.LockOutPeriodMinutes,
                LockoutWindowMinutes = dto.LockoutWindowMinutes,
                AllowRememberMe = dto.AllowRememberMe,
                MinPasswordLength = dto.MinPasswordLength,
                ToolAgeYellowThresholdDays = dto.ToolAgeYellowThresholdDays,
                ToolAgeRedThresholdDays = dto.ToolAgeRedThresholdDays,
                AllowLeadingCharacterBarcode = dto.AllowLeadingCharacterBarcode
            };
        }

        /// <summary>
        /// Built fresh on each read, using one user as both the acting and the logged-in identity,
        /// carrying the org, current stockpoint and entity id.
        /// </summary>
        private Principal Principal
        {
            get
            {
                var user = new AuthenticatedUser
                {
                    CurrentStockpointId = UserInfo.CurrentStockpointId,
                    OrgId = UserInfo.OrgId,
                    EmployeeId = UserInfo.EntityId
                };
                return new Principal() { ActingAs = user, LoggedInAs = user };
            }
        }
    }
}
