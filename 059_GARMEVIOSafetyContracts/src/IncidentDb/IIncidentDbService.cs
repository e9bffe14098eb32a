/*
 * Declares incident-database queries that all return DataTables: an account search, user lists by
 * filter or across several account ids, and one log read by id.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Safety.Contracts.IncidentDb
{
    public interface IIncidentDbService
    {
        DataTable GetAllIncidentAccountByAccountSearch(int accountID, string filter, string status, string accountType, int selectedAccountTypeId = 0);

        DataTable GetIncidentUserByAccountFilter(int accountID, string letter, string accounttype = "", string searchText = "");

        DataTable GetIncidentUserAlpha(List<int> accountIDs, string searchText);

        DataTable Get300_3001LogData(int incident301Id);
    }
}
