/*
 * Declares two observation queries that return DataTables: an account search and a user list
 * across several account ids.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Safety.Contracts.ObservationDb
{
    public interface IObservationService
    {
        DataTable GetAllObsAccountByObsAccountSearch(int accountID, string filter, string status, string accountType, int selectedAccountTypeId = 0);

        DataTable GetObsUserAlpha(List<int> accountIDs, string searchText);
    }
}
