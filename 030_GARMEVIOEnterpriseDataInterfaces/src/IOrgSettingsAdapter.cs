/*
 * Reads the organization settings as a whole, plus remember-me permission and minimum password
 * length as single values.
 */
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IOrgSettingsAdapter
	{
        OrgSettings GetOrgSettings();
        bool GetAllowRememberMe();
        int GetMinPasswordLength();
	}
}
