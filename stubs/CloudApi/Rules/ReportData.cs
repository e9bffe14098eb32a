// Stand-in for the cloud API: the rows of the tool model list report, built from what the saves
// stored; the report's row filters (ViewParameter: a column, an operator, a value) narrow the rows
// where the table has the column, as a browser's chosen rows (InClauseViewParameter: their ids) do; the report header.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>A report's header: the org's name and the stockpoint's address (no logo is kept).</summary>
    [Answers("ReportingService.GetReportHeaderInfo")]
    private object ReportHeaderInfo(Call call)
    {
      var org = Store.All(Store.BucketOf(typeof(GARMEVIO.Orgs.Contracts.Org))).FirstOrDefault(o => Values.Same(o["OrgId"], call.OrgId ?? call.Text("orgId")));
      var place = Get<GARMEVIO.Entities.Contracts.EntityDto>(call.Json("currentStockpoint")?.ToObject<Guid>() ?? Guid.Empty) ?? new GARMEVIO.Entities.Contracts.EntityDto();
      var table = new DataTable("ReportHeaderInfo");
      foreach (var column in new[] { "companyName", "address1", "address2", "address3", "address4", "reportDateTime" })
        table.Columns.Add(column);
      table.Columns.Add("companyLogo", typeof(byte[]));
      table.Rows.Add((string)org?["Name"], place.Description, place.Address, string.Join(" ", new[] { place.City, place.State, place.Zip }.Where(s => !string.IsNullOrEmpty(s))), place.Country, null, DBNull.Value);
      return Dispatcher.ToBase64(table);
    }

    private static bool Holds(string cell, string op, string value)
    {
      var order = string.Compare(cell, value, StringComparison.OrdinalIgnoreCase);
      switch (op) {
        case "<>": return order != 0;
        case "<": return order < 0;
        case ">": return order > 0;
        case "<=": return order <= 0;
        case ">=": return order >= 0;
        default: return order == 0;
      }
    }

    /// <summary>The org's tool models (not deleted), with their names.</summary>
    [ReportView("MasterListBrowserReport")]
    private DataTable ModelRows(Call call)
    {
      var table = new DataTable();
      var orgId = call.OrgId;
      foreach (var column in new[] { "masterNumber", "description", "category", "manufacturer", "model", "manufacturerPartNumber", "upc", "itemType", "masterId", "categoryId", "manufacturerId" })
        table.Columns.Add(column);
      foreach (var model in Store.All(Store.BucketOf(typeof(ModelDto))).Select(m => Named(m.ToObject<ModelDto>()))
        .Where(m => m.OrgId == orgId && !m.IsDeleted && m.ItemType != 'M').OrderBy(m => m.Category).ThenBy(m => m.Description))
        table.Rows.Add(model.Number, model.Description, model.Category, model.Manufacturer, model.Model, model.CatalogNumber, model.Upc,
          model.ItemType.ToString(), model.Id, model.CategoryId, model.ManufacturerId);
      return table;
    }

    /// <summary>The report's row filters (a column, an operator, a value) narrow the rows where the table has the column.</summary>
    private static void Filter(DataTable table, Call call)
    {
      foreach (var parameter in call.Json("parameters")?.ToObject<List<ViewParameter>>() ?? new List<ViewParameter>())
        if (parameter.CriteriaField != null && table.Columns.Contains(parameter.CriteriaField) && !(parameter.Value is bool))
          foreach (var row in table.Rows.Cast<DataRow>().ToList())
            if (!Holds(Convert.ToString(row[parameter.CriteriaField], CultureInfo.InvariantCulture), parameter.Operator ?? "=", Convert.ToString(parameter.Value, CultureInfo.InvariantCulture)))
              table.Rows.Remove(row);
      // A browser's chosen rows come as an in-clause of their ids ("{id}"): the rows whose column holds none of them go.
      foreach (var clause in call.Json("inClauses")?.ToObject<List<InClauseViewParameter>>() ?? new List<InClauseViewParameter>())
        if (clause.FieldName != null && table.Columns.Contains(clause.FieldName))
          foreach (var row in table.Rows.Cast<DataRow>().ToList())
            if (!clause.Values.Any(v => string.Equals(v.Trim('{', '}'), Convert.ToString(row[clause.FieldName], CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase)))
              table.Rows.Remove(row);
    }
  }
}
