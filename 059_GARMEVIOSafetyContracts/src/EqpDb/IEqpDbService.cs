/*
 * Declares equipment-database queries that return raw DataTables, plus a latitude/longitude update
 * on an asset that returns an int. Callers read the tables' columns by name, since a DataTable
 * carries no typed shape.
 */
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Safety.Contracts.Account;

namespace GARMEVIO.Safety.Contracts.EqpDb
{
    public interface IEqpDbService
    {
        DataTable GetAllEqpAccountByAccountSearch(int accountID, string filter, string status, string accountType, int selectedAccountTypeId = 0);

        DataTable GetEqpUserAlpha(List<int> accountIDs, string searchText);

        int UpdateScanGeoTab(int assetId, double lat, double lon);

        DataTable GetSelectedAssetCondition(int eqpAssetid, int accountid);
    }
}
