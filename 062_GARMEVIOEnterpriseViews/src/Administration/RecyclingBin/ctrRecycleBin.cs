/*
 * Lists the recycle-bin entries for the current stock location and restores the selected one
 * through the recycle-bin service. After a restore it drops cached list data that could still
 * leave out the restored record, then reloads the grid. The work item calls RefreshBin to reload
 * it from outside.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Views.Administration.RecyclingBin
{
    /// <summary>
    /// The records deleted at the current stock location; the selected one can be restored.
    /// </summary>
    public class ctrRecycleBin : TWUserControl
    {
        private UltraGrid grdRecycleBin;
        private Button btnRestore;
        private Button btnRefresh;

        public ctrRecycleBin()
        {
            InitializeComponent();
        }

        public override void BindMe()
        {
            // The grid is filled before the base binding runs.
            RefreshBin();
            base.BindMe();
        }

        public void RefreshBin()
        {
            var service = Ioc.Resolve<IRecycleBinService>();
            // Only the current stock location is queried, passed as a one-element list, so a
            // location change shows up at the next refresh.
            grdRecycleBin.DataSource = service.GetViewsByStockpoints(MakePrincipal(), new List<Guid> { UserInfo.CurrentStockpointId });
        }

        private void Restore()
        {
            var entry = grdRecycleBin.ActiveRow?.ListObject as RecycleBinViewDto;
            if (entry == null)
            {
                return;
            }

            // The id is read from the bound row object, so hiding the Id columns does not stop the
            // restore.
            Ioc.Resolve<IRecycleBinService>().UnRecycle(MakePrincipal(), entry.RecycleBinId);
            // A restored list entry's cached list is dropped, as a list editor's save drops it, so the lists show it again.
            if (Enum.TryParse(((RecordType)entry.RecordTypeId).ToString(), out ListType kind))
            {
                // The parse succeeds only when the record type's name is also a list type name;
                // restoring an Employees or Locations record also drops the Entities list.
                Ioc.Resolve<IDaListItem>().ClearByType(kind);
                if (kind == ListType.Employees || kind == ListType.Locations)
                    Ioc.Resolve<IDaListItem>().ClearByType(ListType.Entities);
            }
            // A category's lists are named per kind; the entry names no kind, so each kind's is dropped.
            if (entry.RecordTypeId == (byte)RecordType.Categories)
                foreach (var categories in new[] { ListType.CategoriesTools, ListType.CategoriesMaterials, ListType.CategoriesTemplates })
                    Ioc.Resolve<IDaListItem>().ClearByType(categories);
            // Reloading makes the restored entry leave the grid.
            RefreshBin();
        }

        private static Principal MakePrincipal()
        {
            // Built from the static UserInfo on each call, so it carries the location current at
            // that moment; the same user is both acting and logged in.
            var user = new AuthenticatedUser
            {
                OrgId = UserInfo.OrgId,
                CurrentStockpointId = UserInfo.CurrentStockpointId,
                EmployeeId = UserInfo.EntityId
            };

            return new Principal { ActingAs = user, LoggedInAs = user };
        }

        private void InitializeComponent()
        {
            this.grdRecycleBin = new UltraGrid();
            this.btnRestore = new Button();
            this.btnRefresh = new Button();
            this.SuspendLayout();
            // 
            // grdRecycleBin
            // 
            this.grdRecycleBin.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdRecycleBin.Location = new Point(3, 32);
            this.grdRecycleBin.Name = "grdRecycleBin";
            this.grdRecycleBin.Size = new Size(694, 465);
            this.grdRecycleBin.TabIndex = 2;
            // The ids of the entries are not for the user to read.
            this.grdRecycleBin.InitializeLayout += (s, e) =>
            {
                foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
                    column.Hidden = column.Key.EndsWith("Id");
            };
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new Point(3, 3);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new Size(75, 23);
            this.btnRestore.TabIndex = 0;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += (s, e) => Restore();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(84, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += (s, e) => RefreshBin();
            // 
            // ctrRecycleBin
            // 
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.grdRecycleBin);
            this.Name = "ctrRecycleBin";
            this.Size = new Size(700, 500);
            this.ResumeLayout(false);
        }
    }
}
