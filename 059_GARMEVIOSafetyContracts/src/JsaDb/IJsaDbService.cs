/*
 * Declares JSA login, which returns a JsaLoginDto, and two DataTable searches. In this login,
 * loginId comes before salt, unlike the Forms, Incident, Observations and Scan logins; both are
 * strings, so swapped arguments still compile.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Safety.Contracts.JsaDb
{
    public interface IJsaDbService
    {
        JsaLoginDto JsaUserLogin(string username, string password, string uuid, string accessCode, string tablet, string loginId, string salt, int? jsaUserId = null);

        DataTable GetAllJSAAccountsByFilter(int accountID, string filter, string status, int orderby, string accounttype, int selectedAccountTypeId = 0);

        DataTable GetJSAUserAlphaByAccountIds(List<int> accountIDs, string searchText);
    }
}
