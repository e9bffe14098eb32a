// Stand-in for the cloud API: the purchase order statuses (PurchasingService.GetStatuses), the
// contract's PurchaseOrderStatus members with their descriptions as the PO browser and the report
// parameter read them: statusId, name, parentId. Open and Closed are the two groups (no parent);
// each other status belongs to the group of the orders that hold it.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using GARMEVIO.Purchasing.Contracts;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>The group of a status: Open or Closed itself none, else the one its orders are in.</summary>
    public static PurchaseOrderStatus? ParentOf(PurchaseOrderStatus status)
    {
      switch (status) {
        case PurchaseOrderStatus.Open:
        case PurchaseOrderStatus.Closed:
          return null;
        case PurchaseOrderStatus.Complete:
        case PurchaseOrderStatus.Incomplete:
        case PurchaseOrderStatus.Cancelled:
          return PurchaseOrderStatus.Closed;
        default:
          return PurchaseOrderStatus.Open;
      }
    }

    [Answers("PurchasingService.GetStatuses")]
    private object GetStatuses(Call call)
    {
      var table = new DataTable("Statuses");
      table.Columns.Add("statusId", typeof(byte));
      table.Columns.Add("name", typeof(string));
      table.Columns.Add("parentId", typeof(byte));
      foreach (PurchaseOrderStatus status in Enum.GetValues(typeof(PurchaseOrderStatus))) {
        var name = typeof(PurchaseOrderStatus).GetField(status.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)
          .Cast<DescriptionAttribute>().Select(d => d.Description).FirstOrDefault() ?? status.ToString();
        var parent = ParentOf(status);
        table.Rows.Add((byte)status, name, parent == null ? (object)DBNull.Value : (byte)parent.Value);
      }
      return Dispatcher.ToBase64(table);
    }
  }
}
