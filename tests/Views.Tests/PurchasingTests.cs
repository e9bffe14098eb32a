using System;
using System.Linq;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Purchasing.Contracts;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class PurchasingTests
    {
        [Fact]
        public void PurchaseOrderIsSavedAsPurchasedWithItsLine()
        {
            using (var session = new CloudSession("02_10"))
            {
                var vendor = new VendorDto { VendorId = Guid.NewGuid(), OrgId = session.User.OrgId, Name = "Acme Supply", VendorNumber = "V-1" };
                session.Cloud.Store.Put(vendor);
                var chosen = new dsScanBoxView();
                var row = chosen.ScanBoxView.NewScanBoxViewRow();
                row.masterId = Guid.NewGuid();
                row.masterNumber = "M-1";
                row.itemType = "M";
                row.description = "Rags";
                chosen.ScanBoxView.AddScanBoxViewRow(row);
                var rags = new GARMEVIO.Stock.Contracts.ModelDto { Id = row.masterId, OrgId = session.User.OrgId, Number = "M-1", Description = "Rags", ItemType = 'M', ItemTypeId = 2, CreatedBy = "Ann Lee", ModifiedBy = "Ann Lee" };
                session.Cloud.Answer("ModelsService/GetModel", r => rags);
                session.Cloud.Store.Put(new GARMEVIO.Stock.Contracts.StockpointData { RecordId = Guid.NewGuid(), OrgId = session.User.OrgId, StockpointId = session.Yard.Id, ModelId = row.masterId, TargetLevel = 6 });

                // As a browser's Purchase does: the detail shown, then the chosen masters on a new order.
                var orders = session.Root.WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");
                orders.Show(session.Workspace);
                orders.AddItem(chosen);
                var view = session.Workspace.SmartParts.OfType<ctrPODetail>().Single();
                // The lines grid, bound through a binding source to the lines view's type, shows the lines' columns as its layout sets them.
                var lines = ((Infragistics.Win.UltraWinGrid.UltraGrid)view.Controls.Find("browserArea", true).Single()).DisplayLayout.Bands[0].Columns;
                Assert.False(lines.Exists("CaseSensitive"));
                Assert.True(lines["LineId"].Hidden);
                Assert.Equal("Model ID", lines["ItemNumber"].Header.Caption);
                ((ListSearchComboBox)view.Controls.Find("cboVendor", true).Single()).SelectedValue = vendor.VendorId;
                session.WillAnswer("No", "Yes");
                ((ListSearchComboBox)view.Controls.Find("cboShipToEntity", true).Single()).SelectedValue = session.Yard.Id;
                // Save writes the bound fields back into the order; Mono gives a field its bound value
                // only once the field is created, so the Record Info tab is shown first.
                var tabs = (System.Windows.Forms.TabControl)view.Controls.Find("tabContainer", true).Single();
                tabs.SelectedTab = tabs.TabPages["tabRecordInfo"];
                CloudSession.Click(view, "sec_02_10_02_SavePurchaseOrder");

                Assert.Equal(new[] { "Would you like to update the item costs for Main?", "Is this order ready for purchase?" }, session.Messages);
                var header = session.Cloud.Sent("PurchasingService/SavePurchaseOrderHeader").Single().Arg<PurchaseOrderHeader>("purchaseOrderHeader");
                Assert.Equal(vendor.VendorId, header.VendorId);
                Assert.Equal(session.Yard.Id, header.DestinationEntityId);
                Assert.Equal((int)GARMEVIO.Enterprise.Models.Common.E.PurchaseOrderStatus.WaitingForReceipts, header.StatusId);
                var line = CloudSession.TableArg(session.Cloud.Sent("PurchasingService/UpdateLines").Single(), "ds").Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(row.masterId, line["MasterId"]);
                Assert.Equal(6, line["QuantityOrdered"]);
            }
        }
    }
}
