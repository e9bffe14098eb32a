using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Service;
using GARMEVIO.Service.Contracts;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class ServiceTests
    {
        [Fact]
        public void NewWorkOrderForAToolIsSavedWithItsTypedDescriptionAndUrgency()
        {
            using (var session = new CloudSession("01_10"))
            {
                foreach (var level in new[] { PriorityLevel.Low, PriorityLevel.Normal, PriorityLevel.High })
                    session.Cloud.Store.Put(new PriorityLevelDto { PriorityLevelId = (byte)level, Name = level.ToString() });
                var statuses = new GARMEVIO.Service.Contracts.DataSets.dsServiceRequestStatusesView();
                foreach (var status in new[] { (1, "Open", 0, ""), (2, "Closed", 0, ""), (3, "Pending", 1, "Open"), (5, "Complete", 2, "Closed"), (7, "Cancelled", 2, "Closed"), (9, "Template", 1, "Open") })
                    statuses.ServiceRequestStatusesView.AddServiceRequestStatusesViewRow((byte)status.Item1, status.Item2, (byte)status.Item3, status.Item4);
                session.Cloud.Store.Merge(statuses.DataSetName, statuses);
                var chosen = new dsScanBoxView();
                var saw = chosen.ScanBoxView.NewScanBoxViewRow();
                saw.itemId = Guid.NewGuid();
                saw.masterId = Guid.NewGuid();
                saw.itemType = "T";
                saw.itemNumber = "T-7";
                saw.description = "Chop saw";
                saw.organizationId = session.User.OrgId;
                saw.entityId = session.Yard.Id;
                saw.ownerId = session.Yard.Id;
                saw.personalIssue = false;
                chosen.ScanBoxView.AddScanBoxViewRow(saw);

                // As the shell's Create Work Order does, then the tool chosen to service and the form filled in.
                var orders = session.Root.WorkItems.AddNew<WorkOrderWorkItem>("WorkOrderWorkItem");
                orders.Show(session.Workspace);
                orders.ViewNewWorkOrder(null);
                var view = session.Workspace.SmartParts.OfType<ctrWorkOrder>().Single();
                view.CreateWorkItem(chosen);
                view.Controls.Find("cbxSRequestDescription", true).Single().Text = "Replace the blade";
                var urgency = (ComboBox)view.Controls.Find("cbxUrgency", true).Single();
                urgency.SelectedValue = (byte)PriorityLevel.High;
                urgency.DataBindings[0].WriteValue(); // as the combo's validation does when the user leaves it
                session.WillAct("Save Work Order", dialog => CloudSession.Press(dialog, "No"));
                session.WillAnswer("No");
                CloudSession.Click(view, "sec_01_10_04_WSaveWorkOrder");

                Assert.Equal(new[] { "Save Work Order", "Close work order?" }, session.Messages);
                var description = CloudSession.TableArg(session.Cloud.Sent("DescriptionsService/UpdateDescriptions").Single(), "table").Rows.Cast<DataRow>().Single();
                Assert.Equal("Replace the blade", description["description"]);
                var request = session.Cloud.Sent("WorkOrdersService/UpdateServiceRequests").Single().DataSetArg("ds").Tables["ServiceRequests"].Rows.Cast<DataRow>().Single();
                Assert.Equal(description["descriptionId"], request["descriptionId"]);
                var sawKey = ToolsTests.Stored<GARMEVIO.Stock.Contracts.InventoryKey>(session).Single(k => k.ItemId == saw.itemId);
                Assert.Equal(sawKey.InventoryKeyId, request["inventoryKey"]);
                Assert.Equal((byte)PriorityLevel.High, request["priorityLevelId"]);
                Assert.Equal((byte)ServiceRequestStatus.Pending, request["statusId"]);
                Assert.Equal(request["serviceRequestId"], session.Cloud.Sent("WorkOrdersService/Save").Single().Arg<Guid>("serviceRequestId"));
            }
        }
    }
}
