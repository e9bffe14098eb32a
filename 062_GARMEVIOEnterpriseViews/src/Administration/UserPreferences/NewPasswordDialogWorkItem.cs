using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.ListMaintenance.UserAdminControl;

namespace GARMEVIO.Enterprise.Views.Administration.UserPreferences
{
    /// <summary>
    /// Asks the signed-in user for a new password in a dialog.
    /// </summary>
    public class NewPasswordDialogWorkItem : WorkItem
    {
        public void ShowPopup()
        {
            var user = TWUser.Instance;
            var dialog = new ctrChangePassword(user.UserName, user.FirstName + " " + user.LastName);
            dialog.ShowDialog("New Password", false);
        }
    }
}
