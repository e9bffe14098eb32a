using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Purchasing.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using PurchaseOrderStatus = GARMEVIO.Enterprise.Models.Common.E.PurchaseOrderStatus;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class PurchasingReceivingTests
    {
        [Fact]
        public void ReceivingTheWholeLineSavesTheClosedReceiptAndCompletesTheOrder()
        {
            using (var session = new CloudSession("02_20"))
            {
                var vendor = new VendorDto { VendorId = Guid.NewGuid(), OrgId = session.User.OrgId, Name = "Acme Supply", VendorNumber = "V-1" };
                session.Cloud.Store.Put(vendor);
                var stamp = new { By = session.User.Id, On = DateTime.Now };
                var header = new PurchaseOrderHeader { PurchaseOrderId = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "PO-1", VendorId = vendor.VendorId, DestinationEntityId = session.Yard.Id, OrderedById = session.User.Id, OrderDate = stamp.On, ExpectedDeliveryDate = stamp.On, StatusId = (int)PurchaseOrderStatus.WaitingForReceipts, TaxCharges = 1.5m, CreatedById = stamp.By, CreatedBy = "Ann Lee", CreatedOn = stamp.On, ModifiedById = stamp.By, ModifiedBy = "Ann Lee", ModifiedOn = stamp.On };
                var line = new PurchaseOrderLineDto { LineId = Guid.NewGuid(), PurchaseOrderId = header.PurchaseOrderId, OrgId = session.User.OrgId, ItemNumber = "N-1", Description = "Gloves", Sku = "G-77", QuantityOrdered = 4, Cost = 2.5m, ItemType = 'N', CreatedById = stamp.By, CreatedBy = "Ann Lee", CreatedOn = stamp.On, ModifiedById = stamp.By, ModifiedBy = "Ann Lee", ModifiedOn = stamp.On };
                // The stand-in keeps no struct contracts: the order is answered as the cloud holds it.
                session.Cloud.Answer("PurchasingService/FindHeaders", r => new[] { header });
                session.Cloud.Answer("PurchasingService/FindPurchaseOrders", r => new[] { new PurchaseOrder { Header = header, Lines = new[] { line } } });
                // The order as the PO browser's row holds it.
                var browser = new dsPOBrowserView();
                var order = browser.POBrowserView.NewPOBrowserViewRow();
                order.PurchaseOrderId = header.PurchaseOrderId;
                order.PONumber = header.Number;
                order.vendorId = vendor.VendorId;
                order.vendorName = vendor.Name;
                order.shipToEntityId = session.Yard.Id;
                order.StatusId = (byte)PurchaseOrderStatus.WaitingForReceipts;
                browser.POBrowserView.AddPOBrowserViewRow(order);

                // As the PO browser's Receive does: the ticket shown, then the order loaded on it.
                var receiving = session.Root.WorkItems.AddNew<ReceivingTicketWorkItem>("ReceivingTicketWorkItem");
                receiving.Show(session.Workspace);
                var view = session.Workspace.SmartParts.OfType<ctrReceivingTicket>().Single();
                // .NET's BindingSource binds the designer's typeof(dsReceiptHeader) + "ReceiptHeader" to a view of a new instance's table (Mono's to a BindingList of the type).
                ((BindingSource)typeof(ctrReceivingTicket).GetField("bsHeader", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view)).DataSource = new dsReceiptHeader().ReceiptHeader;
                receiving.LoadPurchaseOrder(order);
                ((UltraGrid)view.Controls.Find("browserArea", true).Single()).Rows.Single().Cells["ubNewReceived"].Value = 4;
                CloudSession.Click(view, "sec_02_20_04_SaveReceipt");

                var receipt = CloudSession.TableArg(session.Cloud.Sent("PurchasingService/UpdateReceiptHeaders").Single(), "ds").Rows.Cast<DataRow>().Single();
                Assert.Equal(header.PurchaseOrderId, receipt["PurchaseOrderId"]);
                Assert.Equal(session.Yard.Id, receipt["ReceivedAtLocationId"]);
                Assert.Equal(false, receipt["IsOpen"]);
                var item = session.Cloud.Sent("ReceiptsService/SaveReceiptItems").Single().Arg<System.Collections.Generic.List<ReceiptItemDto>>("receiptItems").Single();
                Assert.Equal(line.LineId, item.PurchaseOrderLineId);
                Assert.Equal(4, item.QuantityReceived);
                Assert.Equal(receipt["ReceiptHeaderId"], item.ReceiptHeaderId);
                Assert.Equal((int)PurchaseOrderStatus.Complete, session.Cloud.Sent("PurchasingService/SavePurchaseOrderHeader").Last().Arg<PurchaseOrderHeader>("purchaseOrderHeader").StatusId);
            }
        }
    }
}
