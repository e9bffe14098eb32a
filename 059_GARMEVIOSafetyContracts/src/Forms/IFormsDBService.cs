/*
 * Declares Forms login, which returns a FormsLoginResultDto and takes an optional formsUserId, and
 * two DataTable searches: one for accounts and one for users across several account ids.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Safety.Contracts.Forms
{
    public interface IFormsDBService
    {
        FormsLoginResultDto UserLogin(string userName, string password, string uuid, string accessCode, string tablet, string salt, string loginId, int? formsUserId = null);

        DataTable GetAllFormsAccountByAccountSearch(int accountID, string filter, string status, string accountType, int selectedAccountTypeId = 0);

        DataTable GetFormsUserAlpha(List<int> accountIDs, string searchText);
    }
}
