/*
 * Fills a grid with the admin user views that the user service returns for the current user's
 * organization, stockpoint and entity id, and closes its dialog on Close. The list is fetched
 * once, from the constructor, so it shows the state at the moment the control is built.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Views.Administration.Users
{
    /// <summary>
    /// The users of the organization.
    /// </summary>
    public class ctrUsers : TWUserControl
    {
        private UltraGrid grdUsers;
        private Button btnClose;

        public ctrUsers()
        {
            InitializeComponent();
            LoadUsers();
        }

        private void LoadUsers()
        {
            var user = new AuthenticatedUser
            {
                OrgId = UserInfo.OrgId,
                CurrentStockpointId = UserInfo.CurrentStockpointId,
                EmployeeId = UserInfo.EntityId
            };
            // The same user is given as both the acting and the logged-in identity of the request.
            var principal = new Principal { ActingAs = user, LoggedInAs = user };

            grdUsers.DataSource = Ioc.Resolve<IUserService>().GetAdminUserViews(principal);
        }

        private void InitializeComponent()
        {
            this.grdUsers = new UltraGrid();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // grdUsers
            // 
            this.grdUsers.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdUsers.Location = new Point(3, 3);
            this.grdUsers.Name = "grdUsers";
            this.grdUsers.Size = new Size(594, 355);
            this.grdUsers.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Location = new Point(522, 364);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += (s, e) => DismissDialog();
            // 
            // ctrUsers
            // 
            this.Controls.Add(this.grdUsers);
            this.Controls.Add(this.btnClose);
            this.Name = "ctrUsers";
            this.Size = new Size(600, 390);
            this.ResumeLayout(false);
        }
    }
}
