/*
 * Checks that choosing a responsible party in the Set Responsible Party dialog sends a single
 * SaveResponsibility request with one responsibility for each chosen tool. The test stores an
 * employee entity in the session's cloud store and builds a scan box view table with two tool
 * rows. It answers the dialog through a WillAct handler registered before ShowDialog, then
 * inspects the session's messages and the request that the cloud recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.ResponsibleParty;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Stock.Contracts;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class ResponsiblePartyTests
    {
        [Fact]
        public void ChosenEmployeeIsAssignedToEverySelectedTool()
        {
            using (var session = new CloudSession("00_15"))
            {
                // Bob is a visible entity of type "E" under the session's yard, and his Id is what
                // the picker is set to.
                var bob = new EntityDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, EntityType = "E", Description = "Bob Hale", FirstName = "Bob", LastName = "Hale", ParentId = session.Yard.Id, IsVisible = true, IsCloudUser = false };
                session.Cloud.Store.Put(bob);
                // Each row needs only an id, the type "T" and a number, and the ids are later
                // compared with what is sent.
                var chosen = new dsScanBoxView();
                foreach (var number in new[] { "T-1", "T-2" })
                {
                    var row = chosen.ScanBoxView.NewScanBoxViewRow();
                    row.itemId = Guid.NewGuid();
                    row.itemType = "T";
                    row.itemNumber = number;
                    chosen.ScanBoxView.AddScanBoxViewRow(row);
                }

                // As the tool browser's Set Responsible Party does with the selected rows; the user
                // picks Bob and presses OK.
                session.WillAct("Set Responsible Party", dialog =>
                {
                    ((ListSearchComboBox)dialog.Controls.Find("clpAssignResponsibleParty", true).Single()).SelectedValue = bob.Id;
                    CloudSession.Press(dialog, "OK");
                });
                // ShowDialog blocks until the handler presses OK.
                new ctrAssignResponsibleParty(chosen.ScanBoxView).ShowDialog();

                // The only message recorded is the dialog's own title.
                Assert.Equal(new[] { "Set Responsible Party" }, session.Messages);
                var sent = session.Cloud.Sent("ResponsibilityService/SaveResponsibility").Single();
                Assert.Equal(session.User.OrgId, sent.Arg<string>("orgId"));
                var assigned = sent.Arg<List<ResponsibilityDto>>("request");
                // The request must list the item ids in the table's row order, one for each row.
                Assert.Equal(chosen.ScanBoxView.Select(r => r.itemId), assigned.Select(a => a.ItemId));
                Assert.All(assigned, a =>
                {
                    Assert.Equal(bob.Id, a.ResponsiblePartyId);
                    Assert.Equal(session.User.Id, a.ModifiedById);
                    // Each entry carries the Assigned event as its integer value.
                    Assert.Equal((int)ResponsiblePartyEvents.Assigned, a.ResponsibilityEventId);
                });
            }
        }
    }
}
