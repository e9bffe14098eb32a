#region Namespace Dependencies

using GARMEVIO.Enterprise.Business;
using System;
using System.Windows.Forms;

#endregion

namespace GARMEVIO.Enterprise.Views
{
    public class CoreUtility
    {
        /// <summary>Gets the 'Role' tag from the object (control).  No role in tag returns ALL (last role).</summary>
        public static string StripTag(object sender)
        {
            string tagId = null;

            if (sender is Control)
                tagId = ((Control)sender).Tag?.ToString();
            else if (sender is ToolStripMenuItem)
                tagId = ((ToolStripMenuItem)sender).Tag?.ToString();
            else
                throw new ArgumentException("Unknown sender type");

            return Role.StripRole(tagId ?? "");
        }

    }
}
