/*
 * Queries the engine's data sources by object name. ListQueryableObjects lists the names, and
 * GetColumnTypes returns a string-to-string map for one object. Query returns a DataTable, while
 * GroupQuery returns its grouped result as a string.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Provides methods to query all datasources present in the Engine database
    /// </summary>
    public interface IEngineReportsService {
        Dictionary<string, string> GetColumnTypes(string objectName);
        List<string> ListQueryableObjects();
        DataTable Query(Principal p, string twoql = null, string json = null);
        /// <summary>
        /// Its three include flags default to true and match GroupOptions' Details, Subtotals and
        /// GrandTotal; inlineStyle defaults to false.
        /// </summary>
        string GroupQuery(Principal p, CultureInfo culture, string twoql = null, string json = null, string[] groupColumns = null,
            bool includeSubtotals = true, bool includeGrandTotal = true, bool includeDetails = true, bool inlineStyle = false);
    }
}
