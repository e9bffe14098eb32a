/*
 * Dialog that sets the responsible party on items selected in a scan box view. The constructor
 * collects the item id of every row and asks Items.CheckResponsibleParties for a per-item message.
 * It drops items flagged as quantity tracked or at a stock location; if any were dropped, it shows
 * only the reason, with the picker and OK hidden, leaving Cancel. Otherwise, OK builds one
 * ResponsibilityDto per remaining id with the chosen employee, saves them through
 * Items.SetResponsibleParties and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business;

using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Views.ResponsibleParty
{
    public class ctrAssignResponsibleParty : Form
    {
        private System.Windows.Forms.Button btnAssignOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMessages;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpSetResponsibleParty;
        private System.Windows.Forms.Label lblBanner;
        /// <summary>
        /// Filled only by the OK handler, with one entry per id in _itemIds.
        /// </summary>
        private List<ResponsibilityDto> _itemDtos = new List<ResponsibilityDto>();
        /// <summary>
        /// Starts with every row's id; excluded items are removed in the constructor, and what
        /// remains is what OK updates.
        /// </summary>
        private List<Guid> _itemIds = new List<Guid>();
        private System.ComponentModel.IContainer components = null;

        public ctrAssignResponsibleParty(dsScanBoxView.ScanBoxViewDataTable table)
        {
            InitializeComponent();

            foreach (dsScanBoxView.ScanBoxViewRow row in table)
            {
                _itemIds.Add(row.itemId);
            }
            Items items = new Items();
            Dictionary<Guid, string> selectedItemIdToMessageMap = items.CheckResponsibleParties(_itemIds);
            var invalidUniqueCount = 0;
            var atLocationCount = 0;
            var messages = string.Empty;

            foreach (KeyValuePair<Guid, string> kv in selectedItemIdToMessageMap)
            {
                // Only these two exact messages exclude an item; any other message, or no entry at
                // all, leaves the item in the update list.
                if (kv.Value == "non unique item(s) selected")
                {
                    _itemIds.Remove(kv.Key);
                    invalidUniqueCount++;
                }
                else if (kv.Value == "item(s) at stock location")
                {
                    _itemIds.Remove(kv.Key);
                    atLocationCount++;
                }
            }

            if (invalidUniqueCount > 0)
            {
                messages += string.Format("You cannot set Responsible Party to items tracked by quantity." + Environment.NewLine,
                    invalidUniqueCount);
            }
            if (atLocationCount > 0)
            {
                messages += string.Format("You cannot set Responsible Party to items assigned to a stock location." + Environment.NewLine,
                    atLocationCount);
            }

            // A single excluded item blocks the whole operation: OK is hidden even if other items
            // are valid.
            if ((invalidUniqueCount + atLocationCount) > 0)
            {
                lblBanner.Text = ("Unable to set Responsible Party");
                clpSetResponsibleParty.Visible = false;
                btnAssignOK.Visible = false;
            }
            else
            {
                // The count shown is the number of entries returned by CheckResponsibleParties,
                // not the number of rows.
                lblBanner.Text = String.Format("Select a Resposible Party for the {0} selected items.", selectedItemIdToMessageMap.Count);
                btnAssignOK.Visible = true;
                clpSetResponsibleParty.Visible = true;
                messages = "A blank selection will remove current Resposible Party";
            }
            lblMessages.Text = messages;
            lblMessages.Visible = true;
        }

        private void btnAssignOK_Click(object sender, EventArgs e)
        {
            foreach (Guid id in _itemIds)
            {
                // Every DTO gets the same party, the current user's organization and id, and the
                // local time; a blank selection from the picker is sent as the party, which the
                // message shown above says clears it.
                _itemDtos.Add(new ResponsibilityDto() { ItemId = id, 
                    OrgId = TWUser.Instance.OrgId,
                    ModifiedById = TWUser.Instance.EntityId,
                    ResponsibilityEventId = (int)ResponsiblePartyEvents.Assigned,
                    ResponsiblePartyId = clpSetResponsibleParty.SelectedValue,
                    ModifiedOn = DateTime.Now
                });
            }

            Items items = new Items();
            items.SetResponsibleParties(_itemDtos);
            
            this.Close();


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrAssignResponsibleParty));
            this.btnAssignOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessages = new System.Windows.Forms.Label();
            this.clpSetResponsibleParty = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblBanner = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnAssignOK
            // 
            this.btnAssignOK.Location = new System.Drawing.Point(27, 141);
            this.btnAssignOK.Name = "btnAssignOK";
            this.btnAssignOK.Size = new System.Drawing.Size(75, 23);
            this.btnAssignOK.TabIndex = 1;
            this.btnAssignOK.Text = "OK";
            this.btnAssignOK.UseVisualStyleBackColor = true;
            this.btnAssignOK.Click += new System.EventHandler(this.btnAssignOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(291, 141);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click); 
            // 
            // lblMessages
            // 
            this.lblMessages.Location = new System.Drawing.Point(27, 40);
            this.lblMessages.Name = "lblMessages";
            this.lblMessages.Size = new System.Drawing.Size(339, 58);
            this.lblMessages.TabIndex = 0;
            this.lblMessages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clpSetResponsibleParty
            // 
            this.clpSetResponsibleParty.AddBlankOption = true;
            this.clpSetResponsibleParty.AddNewOption = false;
            this.clpSetResponsibleParty.FormattingEnabled = true;
            this.clpSetResponsibleParty.IsTWEntitiesSearch = false;
            this.clpSetResponsibleParty.Items.AddRange(new object[] {
            resources.GetObject("clpAssignResponsibleParty.Items"),
            resources.GetObject("clpAssignResponsibleParty.Items1")});
            this.clpSetResponsibleParty.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.clpSetResponsibleParty.Location = new System.Drawing.Point(104, 111);
            this.clpSetResponsibleParty.Name = "clpAssignResponsibleParty";
            this.clpSetResponsibleParty.SelectedValue = null;
            this.clpSetResponsibleParty.Size = new System.Drawing.Size(184, 21);
            this.clpSetResponsibleParty.TabIndex = 3;
            // 
            // lblBanner
            // 
            this.lblBanner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBanner.Location = new System.Drawing.Point(27, 9);
            this.lblBanner.Name = "lblBanner";
            this.lblBanner.Size = new System.Drawing.Size(339, 20);
            this.lblBanner.TabIndex = 4;
            this.lblBanner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // ctrAssignResponsibleParty
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 179);
            this.Controls.Add(this.lblBanner);
            this.Controls.Add(this.clpSetResponsibleParty);
            this.Controls.Add(this.lblMessages);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAssignOK);
            this.Name = "ctrAssignResponsibleParty";
            this.Text = "Set Responsible Party";
            this.ResumeLayout(false);
        }


    }
}
