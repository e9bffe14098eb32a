// Stand-in for the cloud API: the report list of each report group (ReportingService's
// GetReportsByGroup and GetReportDefinitionById read it with the plain rules), built from the
// report definitions that ship with the program (062's ReportDefs, copied beside CloudApi.exe): a
// <Report> with a ReportGroup attribute is listed in that group.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GARMEVIO.Reporting.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>The report list, once per store.</summary>
    public static void SeedReports(Store store)
    {
      var bucket = Store.BucketOf(typeof(ReportDefinitionDto));
      var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportDefs");
      if (store.All(bucket).Count > 0 || !Directory.Exists(folder))
        return;
      var order = 0;
      foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
        foreach (var report in XDocument.Load(file).Root.Elements("Report").Where(r => r.Attribute("ReportGroup") != null))
          store.Save(bucket, new[] { "ReportId" }, JObject.FromObject(new ReportDefinitionDto {
            ReportId = Guid.NewGuid(), Group = (ReportGroupType)Enum.Parse(typeof(ReportGroupType), (string)report.Attribute("ReportGroup")),
            Title = (string)report.Attribute("Title"), Description = (string)report.Attribute("Title"), DisplayOrder = ++order,
            DefaultReportContainer = Path.GetFileName(file), DefaultReportName = (string)report.Attribute("Name"),
            UserControl = (string)report.Attribute("Options"), ViewEnum = (ReportType)Enum.Parse(typeof(ReportType), (string)report.Attribute("View")),
            Alternates = new List<ReportAlternateDto>(), Parameters = new List<ReportParameter>(), SortOptions = new List<ReportSortOption>()
          }));
    }
  }
}
