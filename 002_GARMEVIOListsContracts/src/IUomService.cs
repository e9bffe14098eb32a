/*
 * Declares the unit of measure contract: a description lookup, insert and update calls, reads by
 * id, a DataTable Extend call and a lookup by item id. Save and SaveList carry a TWExport
 * attribute that names "AddUnitsofMeasure" and "EditUnitsofMeasure".
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport]
    public interface IUomService
    {
        [TWExport]
        string GetDescription(Principal p, Guid uomId);
        
        /// <summary>
        /// The caller supplies the new id; the method returns nothing.
        /// </summary>
        void InsertUom(Principal principal, Guid id, string number, string description);

        void UpdateUom(Principal principal, UomDto dto);

        [TWExport(null, true, true, false, false, false, new string[] { "AddUnitsofMeasure", "EditUnitsofMeasure" }, new string[] { })]
        void SaveUom(Principal principal, UomDto dto);

        [TWExport(null, true, true, false, false, false, new string[] { "AddUnitsofMeasure", "EditUnitsofMeasure" }, new string[] { })]
        void SaveList(Principal principal, List<UomDto> dtos);

        [TWExport]
        List<UomDto> GetUoms(Principal p, params Guid[] ids);

        List<UomDto> GetUoms(string orgId, params Guid[] ids);

        /// <summary>
        /// Only orgId and table are required. Here includeUomNumber comes before
        /// includeDescription, the reverse of the order in the IStatusesService Extend, so
        /// positional booleans differ between the two.
        /// </summary>
        DataTable Extend(string orgId, DataTable table, bool includeUomNumber = false, bool includeDescription = false, string uomNumberColumnName = "uomNumber", string descriptionColumnName = "uomDescription", string uomIdKey = "uomId");

        [TWExport]
        void Update(Principal p, DataSet ds);
        
        UomDto GetUomByItemId(string orgId, Guid itemId);
    }
}
