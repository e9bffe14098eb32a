// Stand-in for the cloud API: the rate sheet lines saved, one per model and entry type, and the
// rate sheet workbook templates (Rate Sheets > Publish to Excel).
// Each is an Excel workbook with a jobcost and a billing sheet whose first row holds the titles of
// the columns the program fills, one line of the rate sheet a row below them (the program adds the
// hidden reference sheet with the sheet's id and the calculation methods); made with NPOI.
using System.IO;
using System.Linq;
using GARMEVIO.Billing.Contracts.Dtos;
using NPOI.XSSF.UserModel;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    // The import reads a row up to its Updated In Excel cell: that column comes first (hidden, as the ids).
    private const string RateSheetIds = "rateSheetId|rateSheetLineId|masterId|orgId|itemType|entryType|relatedRow|employeeTypeId|deleted|calculationMethodId";

    private const string ToolsEquipmentTitles = "Category|Item Description|Model|Model ID|Do Not Charge|Base Value|Calculation Method|Hourly Usage Rate %|Hourly Usage Rate|"
      + "Effective Daily Rate Per Hour %|Effective Daily Rate Per Hour|Daily Rate|Effective Weekly Rate Per Hour %|Effective Weekly Rate Per Hour|Weekly Rate|"
      + "Effective Monthly Rate Per Hour %|Effective Monthly Rate Per Hour|Monthly Rate|Use Idle Rate|Idle Rate %|Idle Rate Per Hour|Use Maint. Rate Item Charge|"
      + "Use Maint. Rate Job Charge|Promote to Maint. Rate at %|Promote to Maint. Rate at $|Maint. Rate %|Maint. Rate Per Hour|Initial Charge %|Initial Charge|"
      + "Return Credit %|Return Credit|Use Min. Charge|Min. Charge %|Min. Charge|Use Max Item Charge|Use Max Job Charge|Use Max Period Charge|Max Charge %|Max Charge|"
      + "Use Loss Charge|Loss Charge %|Loss Charge|Charge Net Loss|Cost Code|GL Charge Account|GL Credit Account|minimumChargeHours|costCodeId|" + RateSheetIds;

    private const string MaterialsConsumablesTitles = "Category|Item Description|Model ID|Model|Do Not Charge|Base Value|Initial Charge|Initial Charge %|Return Credit|"
      + "Return Credit %|Cost Code|GL Charge Account|GL Credit Account|Calculation Method|" + RateSheetIds;

    /// <summary>
    /// SaveRateSheetLines(lines): a sheet keeps one line of each model and entry type (related
    /// charges aside); a line sent again under a new id (the sheet saved twice while open, or
    /// imported back from Excel) replaces it.
    /// </summary>
    [Answers("RateSheetService.SaveRateSheetLines")]
    private JToken SaveRateSheetLines(Call call)
    {
      foreach (var line in call.Json("lines").Children<JObject>()) {
        var kept = OfOrg<RateSheetLineDto>(call).FirstOrDefault(l => !l.Deleted && !l.RelatedRow && !line["RelatedRow"].ToObject<bool>()
          && Values.Same(l.RateSheetId, line["RateSheetId"]) && Values.Same(l.ModelId, line["ModelId"]) && (int)l.EntryType == line["EntryType"].ToObject<int>());
        if (kept != null)
          line["RateSheetLineId"] = kept.RateSheetLineId;
        Store.Save(typeof(RateSheetLineDto), line);
      }
      return null;
    }

    /// <summary>The template of that file name: tools_equipment.xlsm, else the materials and consumables one.</summary>
    [Answers("BillingClientService.GetRateSheetExcelSpreadSheet")]
    private JToken RateSheetTemplate(Call call)
    {
      var workbook = new XSSFWorkbook();
      var titles = ("Updated In Excel|" + (call.Text("fileName") == "tools_equipment.xlsm" ? ToolsEquipmentTitles : MaterialsConsumablesTitles)).Split('|');
      foreach (var name in new[] { "jobcost", "billing" }) {
        var row = workbook.CreateSheet(name).CreateRow(0);
        for (var i = 0; i < titles.Length; i++)
          row.CreateCell(i).SetCellValue(titles[i]);
      }
      using (var ms = new MemoryStream()) {
        workbook.Write(ms);
        return JToken.FromObject(ms.ToArray());
      }
    }
  }
}
