/*
 * Lists the organization's desktop sessions in a grid and ends the selected one after the user
 * confirms, then reloads the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Views.Administration.ActiveSessions
{
    /// <summary>
    /// The desktop sessions open in the organization; an administrator can end the selected one
    /// to free its seat.
    /// </summary>
    public class frmActiveSessions : Form
    {
        private UltraGrid grdSessions;
        private Button btnEndSession;
        private Button btnClose;

        public frmActiveSessions()
        {
            InitializeComponent();
            LoadSessions();
        }

        private void LoadSessions()
        {
            // Each call fetches a fresh list from the service and rebinds the grid.
            grdSessions.DataSource = Ioc.Resolve<ISessionsService>().GetActiveSessions(UserInfo.OrgId, Source.Desktop);
        }

        private void EndSession()
        {
            // With no active row, or a row not bound to a SessionViewDto, the button does nothing.
            var session = grdSessions.ActiveRow?.ListObject as SessionViewDto;
            if (session == null)
            {
                return;
            }

            var question = $"End the session of {session.UserDescription} on {session.MachineName}?";
            if (MessageBox.Show(this, question, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The current user's entity id goes with the delete, and the reload that follows drops
            // the ended row from the grid.
            Ioc.Resolve<ISessionsService>().Delete(session.SessionId, UserInfo.EntityId);
            LoadSessions();
        }

        private void InitializeComponent()
        {
            this.grdSessions = new UltraGrid();
            this.btnEndSession = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // grdSessions
            // 
            this.grdSessions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdSessions.Location = new Point(12, 12);
            this.grdSessions.Name = "grdSessions";
            this.grdSessions.Size = new Size(660, 309);
            this.grdSessions.TabIndex = 0;
            // 
            // btnEndSession
            // 
            this.btnEndSession.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnEndSession.Location = new Point(486, 327);
            this.btnEndSession.Name = "btnEndSession";
            this.btnEndSession.Size = new Size(100, 23);
            this.btnEndSession.TabIndex = 1;
            this.btnEndSession.Text = "End Session";
            this.btnEndSession.UseVisualStyleBackColor = true;
            this.btnEndSession.Click += (s, e) => EndSession();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(592, 327);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmActiveSessions
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(684, 362);
            this.Controls.Add(this.grdSessions);
            this.Controls.Add(this.btnEndSession);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActiveSessions";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Active Sessions";
            this.ResumeLayout(false);
        }
    }
}
