/*
 * Prompt shown for a scan-box row that asks whether to keep the row with its kit, break it from
 * the kit, or cancel. The constructor shows the row's description and the question text supplied
 * by the caller. Each button closes the form and records the choice in the public Answer field,
 * which the caller reads afterwards.
 */
using System.ComponentModel.Design;
using System;
using System.Windows.Forms; 
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid; 
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors; 
using GARMEVIO.Enterprise.Views.Share;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Business.Tools;
using Microsoft.Win32;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Share;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView;

namespace GARMEVIO.Enterprise.Views.Transfers
{
    public partial class QuestionXferKit : Form
    {

        /// <summary>
        /// Deassociate is 0, so Answer reads Deassociate until a button sets it. The form has no
        /// control box, so the three buttons are the way out.
        /// </summary>
        public enum Answers
        {
            Deassociate = 0, 
            KeepAssociation=1,
            None = 2
        }

        public Answers Answer;
        /// <summary>
        /// Exposes the row the question was asked about.
        /// </summary>
        public ScanBoxViewRow row;

        public QuestionXferKit(ScanBoxViewRow row, string question)
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            this.row = row;
            lbDescription.Text = row.description;
            lbQuestion.Text = question;
        }

        public void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            Answer = Answers.None;
        }

        private void btnBreak_Click(object sender, EventArgs e)
        {
            this.Close();
            Answer = Answers.Deassociate;
        }

        /// <summary>
        /// Wired to the Maintain Association button; records KeepAssociation.
        /// </summary>
        private void btnAddEntireKit_Click(object sender, EventArgs e)
        {
            this.Close();
            Answer = Answers.KeepAssociation;
        }
    }
}
