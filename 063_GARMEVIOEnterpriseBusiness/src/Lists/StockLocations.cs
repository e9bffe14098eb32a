/*
 * Location list whose Fill restricts rows to those whose stockpoint column equals 1 when no
 * criteria are given.
 */
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class StockLocations 
        : Locations
    {
        internal StockLocations()
            :base(ListType.StockLocations)
        {
        }

        public override void Fill(string criteria, bool clearData, ListOptions options, bool useCache = true)
        {
            // Null and empty both count as no criteria; whitespace-only text is passed to the base
            // Fill as given.
            if (criteria != null && criteria != string.Empty)
            {
                base.Fill(criteria, clearData, options, useCache);
            }
            else
                base.Fill(" " + DataTable.TableName + ".stockpoint = 1 ", clearData, options, useCache);
        }

    }
}
