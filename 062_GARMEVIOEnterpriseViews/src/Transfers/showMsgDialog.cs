/*
 * Builds a small message dialog, with the message centred in a label above an OK button; clicking
 * OK closes it through the inherited DismissDialog.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Transfers
{
    /// <summary>
    /// A message shown in a TWUserControl dialog (see TWUserControl.ShowDialog), closed with OK.
    /// </summary>
    public class showMsgDialog : TWUserControl
    {
        private readonly Label lblMessage;
        private readonly Button btnOk;

        public showMsgDialog(string message)
        {
            lblMessage = new Label
            {
                Text = message,
                Location = new System.Drawing.Point(12, 12),
                Size = new System.Drawing.Size(336, 60),
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter
            };
            // The bottom anchor keeps the button at the same distance from the lower edge if the
            // dialog is resized.
            btnOk = new Button
            {
                Text = "OK",
                Location = new System.Drawing.Point(142, 80),
                Size = new System.Drawing.Size(75, 23),
                Anchor = AnchorStyles.Bottom
            };
            btnOk.Click += (s, e) => DismissDialog();
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
            // With a width of 360, the 75-wide button at x=142 sits centred ((360 - 75) / 2 ≈
            // 142).
            Size = new System.Drawing.Size(360, 115);
        }
    }
}
