/*
 * Names the two kinds of hold as int values: posting is 0 and calculation is 1.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Database;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts
{
    public enum HoldType : int {
        Posting = 0,
        Calculation = 1
    };

}
