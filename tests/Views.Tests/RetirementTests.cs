using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Retirement;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Stock.Contracts;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class RetirementTests
    {
        [Fact]
        public void RetiredToolIsSentWithItsReasonPlaceAndDate()
        {
            using (var session = new CloudSession("00_41"))
            {
                var site = session.AddStockpoint("North site");
                var stolen = new RetirementType { RetirementTypeId = Guid.NewGuid(), Description = "Stolen" };
                session.Cloud.Store.Put(stolen);
                var chosen = new dsScanBoxView();
                var saw = Saw(session, chosen);

                // As the tool browser's Retire Tool does: the selection loaded, then the retire dialog.
                var retirement = new GARMEVIO.Enterprise.Business.LostAndFound.Retirement();
                retirement.LoadRetireToolsView(chosen);
                var view = new ctrRetireTools();
                view.Setup(retirement, false);
                session.WillAct("Retire Tools", dialog =>
                {
                    ((ListSearchComboBox)dialog.Controls.Find("cbxRetiredAtEntity", true).Single()).SelectedValue = site.Id;
                    ((ListSearchComboBox)dialog.Controls.Find("cbxReason", true).Single()).SelectedValue = stolen.RetirementTypeId;
                    ((DateTimePicker)dialog.Controls.Find("dtpRetireDate", true).Single()).Value = new DateTime(2024, 3, 5, 8, 0, 0);
                    ((DateTimePicker)dialog.Controls.Find("dtpRetireTime", true).Single()).Value = new DateTime(2024, 1, 1, 14, 30, 0);
                    // Mono's Timer does not tick again inside its own Tick (.NET's does), so OK is pressed
                    // from the dialog's loop for the confirmation it raises to be answered.
                    dialog.BeginInvoke((Action)(() => CloudSession.Press(dialog, "OK")));
                });
                session.WillAnswer("OK", "OK");
                Assert.Equal(DialogResult.OK, view.ShowDialog("Retire Tools", true));

                Assert.Equal(new[] { "Retire Tools", "You are about to retire 1 tool(s). Do you wish to continue?", "Retire Tools Completed" }, session.Messages);
                var sent = session.Cloud.Sent("RetirementService/BeginRetireToolsJob").Single();
                var header = sent.Arg<RetirementHeaderDto>("retirementHeader");
                Assert.Equal(stolen.RetirementTypeId, header.RetirementTypeId);
                Assert.Equal(site.Id, header.RetiredAtEntityId);
                Assert.Null(header.RetiredAtResponsiblePartyId);
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), sent.Arg<DateTime>("retireOn"));
                var line = sent.Arg<List<RetireRequestDto>>("retireTools").Single();
                Assert.Equal(saw.itemId, line.Key.ItemId);
                Assert.Equal(session.Yard.Id, line.Key.EntityId);
                Assert.Equal(site.Id, line.RetiredAtEntityId);
                Assert.Equal(stolen.RetirementTypeId, line.RetirementTypeId);
                Assert.Equal(1, line.Quantity);
            }
        }

        [Fact]
        public void ReinstatedToolIsSentBackToThePersonChosen()
        {
            using (var session = new CloudSession("00_42"))
            {
                var chosen = new dsScanBoxView();
                var saw = Saw(session, chosen);
                saw.lostFoundId = Guid.NewGuid();
                session.Cloud.Answer("ReinstatementService/GetReinstateToEntity", r => session.Yard);

                // As the retired tools browser's Reinstate does with its selection.
                var reinstatement = new GARMEVIO.Enterprise.Business.LostAndFound.Reinstatement();
                reinstatement.GetReinstateToolsView(chosen);
                var view = new ctrReinstateTools();
                view.Setup(reinstatement);
                session.WillAct("Reinstate Tools", dialog =>
                {
                    ((ListSearchComboBox)dialog.Controls.Find("cbxReinstateToEntity", true).Single()).SelectedValue = session.User.Id;
                    CloudSession.Press(dialog, "Ok");
                });
                view.ShowDialog("Reinstate Tools", true);

                var line = session.Cloud.Sent("ReinstatementService/ReinstateAll").Single().Arg<List<LostFoundReinstatementDto>>("lostFoundReinstatementDtos").Single();
                Assert.Equal(saw.lostFoundId, line.LostFoundId);
                Assert.Equal(saw.itemId, line.Key.ItemId);
                Assert.Equal(session.Yard.Id, line.Key.EntityId);
                Assert.Equal(session.User.Id, line.ReinstateToId);
                Assert.Equal(1, line.Quantity);
            }
        }

        /// <summary>A chop saw at the user's yard, as a browser's selection holds it.</summary>
        private static dsScanBoxView.ScanBoxViewRow Saw(CloudSession session, dsScanBoxView chosen)
        {
            var saw = chosen.ScanBoxView.NewScanBoxViewRow();
            saw.itemId = Guid.NewGuid();
            saw.masterId = Guid.NewGuid();
            saw.itemType = "T";
            saw.itemNumber = "T-7";
            saw.description = "Chop saw";
            saw.organizationId = session.User.OrgId;
            saw.entityId = session.Yard.Id;
            saw.assignedTo = session.Yard.Description;
            saw.ownerId = session.Yard.Id;
            saw.personalIssue = false;
            saw.quantity = 1;
            chosen.ScanBoxView.AddScanBoxViewRow(saw);
            return saw;
        }
    }
}
