// Stand-in for the cloud API: the report list of each report group (ReportingService's
// GetReportsByGroup and GetReportDefinitionById read it with the plain rules), built from the
// report definitions that ship with the program (062's ReportDefs, copied beside CloudApi.exe): a
// <Report> with a ReportGroup attribute is listed in that group; a <BrowserReport> (a layout of a
// browser's Print, ctrBrowserReports) is also cross-referenced to the browser Context that asks
// for it, with the key column its rows are picked by (PKColumnName); a report's <SortOption>
// children (DisplayValue, ColumnName) are its Sort By list. A report's rows are a job whose
// result is a DataSet of one table, built by the method of the rules marked [ReportView] with the
// report view's name from what the store holds; the header of every report is the org's name and
// the address of the stockpoint it is run for.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GARMEVIO.Reporting.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  /// <summary>The report view (E.View, ReportType) whose rows a method of the rules builds.</summary>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public class ReportViewAttribute : Attribute
  {
    public ReportViewAttribute(string view)
    {
      View = view;
    }

    public string View { get; }
  }

  public partial class Rules
  {
    /// <summary>The report list, once per store.</summary>
    public static void SeedReports(Store store)
    {
      var bucket = Store.BucketOf(typeof(ReportDefinitionDto));
      var folder = Path.Combine(Path.GetDirectoryName(typeof(Rules).Assembly.Location), "ReportDefs");
      if (store.All(bucket).Count > 0 || !Directory.Exists(folder))
        return;
      var order = 0;
      var xrefs = new List<ReportXRefDto>();
      foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
        foreach (var report in XDocument.Load(file).Root.Elements().Where(r => r.Attribute("ReportGroup") != null)) {
          var definition = new ReportDefinitionDto {
            ReportId = Guid.NewGuid(), Group = (ReportGroupType)Enum.Parse(typeof(ReportGroupType), (string)report.Attribute("ReportGroup")),
            Title = (string)report.Attribute("Title"), Description = (string)report.Attribute("Title"), DisplayOrder = ++order,
            DefaultReportContainer = Path.GetFileName(file), DefaultReportName = (string)report.Attribute("Name"),
            UserControl = (string)report.Attribute("Options"), ViewEnum = (ReportType)Enum.Parse(typeof(ReportType), (string)report.Attribute("View")),
            Alternates = new List<ReportAlternateDto>(), Parameters = new List<ReportParameter>(),
            SortOptions = report.Elements("SortOption").Select(o => new ReportSortOption((string)o.Attribute("DisplayValue"), (string)o.Attribute("ColumnName"))).ToList()
          };
          store.Save(bucket, new[] { "ReportId" }, JObject.FromObject(definition));
          if (report.Attribute("Context") != null)
            xrefs.Add(new ReportXRefDto { Context = (string)report.Attribute("Context"), PKColumnName = (string)report.Attribute("PKColumnName"), BaseReport = definition });
        }
      // A browser lists its layouts by their titles.
      foreach (var xref in xrefs.OrderBy(x => x.BaseReport.Title, StringComparer.Ordinal))
        store.Save(Store.BucketOf(typeof(ReportXRefDto)), new string[0], JObject.FromObject(xref));
    }

    /// <summary>The rows of a report view, run as a job; a view no rule builds has none.</summary>
    private JToken ReportJob(Call call, string view)
    {
      var method = GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
        .FirstOrDefault(m => m.GetCustomAttributes<ReportViewAttribute>().Any(a => a.View == view));
      var table = method == null ? new DataTable(view) : (DataTable)method.Invoke(this, new object[] { call });
      table.TableName = view;
      Filter(table, call);
      var result = new DataSet();
      result.Tables.Add(table);
      return RunJob(call, view, result);
    }

    /// <summary>GetReportDataJob(principal, view, parameters, …): the view's rows, a job.</summary>
    [Answers("ReportingService.GetReportDataJob")]
    private JToken ReportDataJob(Call call) => ReportJob(call, call.Json("view").ToObject<ReportType>().ToString());

    /// <summary>BeginGetReportData(criteria): the rows of the criteria's view, a job.</summary>
    [Answers("ReportingService.BeginGetReportData")]
    private JToken ServerReportDataJob(Call call) => ReportJob(call, call.Json("criteria")["ViewTypeStr"].ToString());

    /// <summary>
    /// The lines to pick of the pick tickets the report's in-clause names, with their models'
    /// numbers and descriptions.
    /// </summary>
    [ReportView("PickTicketBrowserDetailReport")]
    private DataTable PickTicketReportLines(Call call)
    {
      var tickets = call.Json("inClauses").ToObject<List<InClauseViewParameter>>().SelectMany(c => c.Values).ToList();
      var models = OfOrg<GARMEVIO.Stock.Contracts.ModelDto>(call).ToDictionary(m => m.Id);
      return Table(OfOrg<GARMEVIO.Pick.Contracts.ToPickDto>(call).Where(l => tickets.Contains(l.PickTicketId.ToString())).Select(l => {
        var line = JObject.FromObject(l).ToObject<GARMEVIO.Pick.Contracts.ToPickViewDto>();
        if (l.MasterId != null && models.TryGetValue(l.MasterId.Value, out var model)) {
          line.MasterNumber = model.Number;
          line.Description = model.Description;
          line.Model = model.Model;
        }
        return line;
      }));
    }
  }
}
