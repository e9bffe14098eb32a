using System.ComponentModel.Design;
using System;
using System.Windows.Forms; 
using System.Drawing;
using System.Linq;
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
using System.Linq;
using Microsoft.Win32;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views.Transfers
{
    partial class QuestionXferKit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDescription = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnBreak = new System.Windows.Forms.Button();
            this.btnKeepWithKit = new System.Windows.Forms.Button();
            this.lbQuestion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescription.Location = new System.Drawing.Point(168, 9);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(81, 13);
            this.lbDescription.TabIndex = 0;
            this.lbDescription.Text = "lbDescription";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(330, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBreak
            // 
            this.btnBreak.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnBreak.Location = new System.Drawing.Point(209, 117);
            this.btnBreak.Name = "btnBreak";
            this.btnBreak.Size = new System.Drawing.Size(115, 23);
            this.btnBreak.TabIndex = 2;
            this.btnBreak.Text = "Break from kit";
            this.btnBreak.UseVisualStyleBackColor = true;
            this.btnBreak.Click += new System.EventHandler(this.btnBreak_Click);
            // 
            // btnKeepWithKit
            // 
            this.btnKeepWithKit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnKeepWithKit.Location = new System.Drawing.Point(76, 117);
            this.btnKeepWithKit.Name = "btnKeepWithKit";
            this.btnKeepWithKit.Size = new System.Drawing.Size(127, 23);
            this.btnKeepWithKit.TabIndex = 3;
            this.btnKeepWithKit.Text = "Maintain Association";
            this.btnKeepWithKit.UseVisualStyleBackColor = true;
            this.btnKeepWithKit.Click += new System.EventHandler(this.btnAddEntireKit_Click);
            // 
            // lbQuestion
            // 
            this.lbQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbQuestion.Location = new System.Drawing.Point(11, 36);
            this.lbQuestion.Name = "lbQuestion";
            this.lbQuestion.Size = new System.Drawing.Size(407, 58);
            this.lbQuestion.TabIndex = 4;
            this.lbQuestion.Text = "lbQuestion";
            // 
            // QuestionXferKit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(509, 151);
            this.ControlBox = false;
            this.Controls.Add(this.lbQuestion);
            this.Controls.Add(this.btnKeepWithKit);
            this.Controls.Add(this.btnBreak);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lbDescription);
            this.Name = "QuestionXferKit";
            this.Text = "Transfer Kit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lbDescription;
        private Label lbQuestion;
        public Button btnCancel;
        public Button btnBreak;
        public Button btnKeepWithKit;

    }
}
