namespace GARMEVIO.Enterprise.Views.Service
{
    public partial class RecurrenceDialog :
        System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.rbnWhicheverOccursFirst = new System.Windows.Forms.RadioButton();
            this.rbnByMeter = new System.Windows.Forms.RadioButton();
            this.rbnByTurns = new System.Windows.Forms.RadioButton();
            this.rbnByDate = new System.Windows.Forms.RadioButton();
            this.tbxTurns = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxMeterRecurrance = new System.Windows.Forms.TextBox();
            this.lblMeterStart = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ugbRecurrenceType = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblRecurrenceTypeAnchor = new System.Windows.Forms.Label();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ugbMeterRecurrence = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtTargetMeter = new System.Windows.Forms.TextBox();
            this.lblMeterRecurrance = new System.Windows.Forms.Label();
            this.ugbUsageRecurrence = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRecurrenceType)).BeginInit();
            this.ugbRecurrenceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMeterRecurrence)).BeginInit();
            this.ugbMeterRecurrence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbUsageRecurrence)).BeginInit();
            this.ugbUsageRecurrence.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbnWhicheverOccursFirst
            // 
            this.rbnWhicheverOccursFirst.AutoSize = true;
            this.rbnWhicheverOccursFirst.Checked = true;
            this.rbnWhicheverOccursFirst.Location = new System.Drawing.Point(282, 19);
            this.rbnWhicheverOccursFirst.Name = "rbnWhicheverOccursFirst";
            this.rbnWhicheverOccursFirst.Size = new System.Drawing.Size(136, 17);
            this.rbnWhicheverOccursFirst.TabIndex = 0;
            this.rbnWhicheverOccursFirst.TabStop = true;
            this.rbnWhicheverOccursFirst.Text = "Whichever Occurs First";
            this.rbnWhicheverOccursFirst.UseVisualStyleBackColor = true;
            this.rbnWhicheverOccursFirst.CheckedChanged += new System.EventHandler(this.RecurrenceType_CheckedChanged);
            // 
            // rbnByMeter
            // 
            this.rbnByMeter.AutoSize = true;
            this.rbnByMeter.Location = new System.Drawing.Point(98, 19);
            this.rbnByMeter.Name = "rbnByMeter";
            this.rbnByMeter.Size = new System.Drawing.Size(67, 17);
            this.rbnByMeter.TabIndex = 0;
            this.rbnByMeter.Text = "By Meter";
            this.rbnByMeter.UseVisualStyleBackColor = true;
            this.rbnByMeter.CheckedChanged += new System.EventHandler(this.RecurrenceType_CheckedChanged);
            // 
            // rbnByTurns
            // 
            this.rbnByTurns.AutoSize = true;
            this.rbnByTurns.Location = new System.Drawing.Point(190, 19);
            this.rbnByTurns.Name = "rbnByTurns";
            this.rbnByTurns.Size = new System.Drawing.Size(67, 17);
            this.rbnByTurns.TabIndex = 0;
            this.rbnByTurns.Text = "By Turns";
            this.rbnByTurns.UseVisualStyleBackColor = true;
            this.rbnByTurns.CheckedChanged += new System.EventHandler(this.RecurrenceType_CheckedChanged);
            // 
            // rbnByDate
            // 
            this.rbnByDate.AutoSize = true;
            this.rbnByDate.Location = new System.Drawing.Point(10, 19);
            this.rbnByDate.Name = "rbnByDate";
            this.rbnByDate.Size = new System.Drawing.Size(63, 17);
            this.rbnByDate.TabIndex = 0;
            this.rbnByDate.Text = "By Date";
            this.rbnByDate.UseVisualStyleBackColor = true;
            this.rbnByDate.CheckedChanged += new System.EventHandler(this.RecurrenceType_CheckedChanged);
            // 
            // tbxTurns
            // 
            this.tbxTurns.Location = new System.Drawing.Point(118, 19);
            this.tbxTurns.Name = "tbxTurns";
            this.tbxTurns.Size = new System.Drawing.Size(100, 20);
            this.tbxTurns.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Service after every...";
            // 
            // tbxMeterRecurrance
            // 
            this.tbxMeterRecurrance.Location = new System.Drawing.Point(265, 19);
            this.tbxMeterRecurrance.Name = "tbxMeterRecurrance";
            this.tbxMeterRecurrance.Size = new System.Drawing.Size(109, 20);
            this.tbxMeterRecurrance.TabIndex = 1;
            // 
            // lblMeterStart
            // 
            this.lblMeterStart.AutoSize = true;
            this.lblMeterStart.Location = new System.Drawing.Point(7, 22);
            this.lblMeterStart.Name = "lblMeterStart";
            this.lblMeterStart.Size = new System.Drawing.Size(51, 13);
            this.lblMeterStart.TabIndex = 0;
            this.lblMeterStart.Text = "Start At...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "assignments";
            // 
            // flpMain
            // 
            this.flpMain.AutoSize = true;
            this.flpMain.Location = new System.Drawing.Point(4, 14);
            this.flpMain.Margin = new System.Windows.Forms.Padding(5);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new System.Drawing.Size(444, 26);
            this.flpMain.TabIndex = 0;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ugbRecurrenceType
            // 
            this.ugbRecurrenceType.Controls.Add(this.lblRecurrenceTypeAnchor);
            this.ugbRecurrenceType.Controls.Add(this.rbnWhicheverOccursFirst);
            this.ugbRecurrenceType.Controls.Add(this.rbnByDate);
            this.ugbRecurrenceType.Controls.Add(this.rbnByTurns);
            this.ugbRecurrenceType.Controls.Add(this.rbnByMeter);
            this.ugbRecurrenceType.Location = new System.Drawing.Point(4, 99);
            this.ugbRecurrenceType.Name = "ugbRecurrenceType";
            this.ugbRecurrenceType.Size = new System.Drawing.Size(444, 50);
            this.ugbRecurrenceType.TabIndex = 2;
            this.ugbRecurrenceType.Text = "RecurrenceType";
            // 
            // lblRecurrenceTypeAnchor
            // 
            this.lblRecurrenceTypeAnchor.AutoSize = true;
            this.lblRecurrenceTypeAnchor.Location = new System.Drawing.Point(95, 1);
            this.lblRecurrenceTypeAnchor.Name = "lblRecurrenceTypeAnchor";
            this.lblRecurrenceTypeAnchor.Size = new System.Drawing.Size(0, 13);
            this.lblRecurrenceTypeAnchor.TabIndex = 1;
            // 
            // flpButtons
            // 
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(4, 449);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(444, 29);
            this.flpButtons.TabIndex = 3;
            // 
            // ugbMeterRecurrence
            // 
            this.ugbMeterRecurrence.Controls.Add(this.txtTargetMeter);
            this.ugbMeterRecurrence.Controls.Add(this.lblMeterRecurrance);
            this.ugbMeterRecurrence.Controls.Add(this.lblMeterStart);
            this.ugbMeterRecurrence.Controls.Add(this.tbxMeterRecurrance);
            this.ugbMeterRecurrence.Location = new System.Drawing.Point(4, 155);
            this.ugbMeterRecurrence.Name = "ugbMeterRecurrence";
            this.ugbMeterRecurrence.Size = new System.Drawing.Size(444, 50);
            this.ugbMeterRecurrence.TabIndex = 4;
            this.ugbMeterRecurrence.Text = "Odometer / Meter Recurrence";
            // 
            // txtTargetMeter
            // 
            this.txtTargetMeter.Location = new System.Drawing.Point(64, 19);
            this.txtTargetMeter.Name = "txtTargetMeter";
            this.txtTargetMeter.Size = new System.Drawing.Size(109, 20);
            this.txtTargetMeter.TabIndex = 3;
            // 
            // lblMeterRecurrance
            // 
            this.lblMeterRecurrance.AutoSize = true;
            this.lblMeterRecurrance.Location = new System.Drawing.Point(179, 22);
            this.lblMeterRecurrance.Name = "lblMeterRecurrance";
            this.lblMeterRecurrance.Size = new System.Drawing.Size(80, 13);
            this.lblMeterRecurrance.TabIndex = 2;
            this.lblMeterRecurrance.Text = "Repeat every...";
            // 
            // ugbUsageRecurrence
            // 
            this.ugbUsageRecurrence.Controls.Add(this.tbxTurns);
            this.ugbUsageRecurrence.Controls.Add(this.label3);
            this.ugbUsageRecurrence.Controls.Add(this.label2);
            this.ugbUsageRecurrence.Location = new System.Drawing.Point(4, 211);
            this.ugbUsageRecurrence.Name = "ugbUsageRecurrence";
            this.ugbUsageRecurrence.Size = new System.Drawing.Size(444, 50);
            this.ugbUsageRecurrence.TabIndex = 5;
            this.ugbUsageRecurrence.Text = "Usage Recurrence";
            // 
            // RecurrenceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 490);
            this.Controls.Add(this.ugbUsageRecurrence);
            this.Controls.Add(this.ugbMeterRecurrence);
            this.Controls.Add(this.flpButtons);
            this.Controls.Add(this.ugbRecurrenceType);
            this.Controls.Add(this.flpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecurrenceDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Event Recurrence";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRecurrenceType)).EndInit();
            this.ugbRecurrenceType.ResumeLayout(false);
            this.ugbRecurrenceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMeterRecurrence)).EndInit();
            this.ugbMeterRecurrence.ResumeLayout(false);
            this.ugbMeterRecurrence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbUsageRecurrence)).EndInit();
            this.ugbUsageRecurrence.ResumeLayout(false);
            this.ugbUsageRecurrence.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Control ugbRecurrencePattern;
        private System.Windows.Forms.Control ugbRecurrenceRange;
        private System.Windows.Forms.RadioButton rbnDaily;
        private System.Windows.Forms.RadioButton rbnWeekly;
        private System.Windows.Forms.RadioButton rbnMonthly;
        private System.Windows.Forms.RadioButton rbnYearly;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePatternIntervalDaily;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePatternIntervalWeekly;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePatternDayOfMonthMonthly;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePatternIntervalExplicitMonthly;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePatternIntervalCalculatedMonthly;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePatternDayOfMonthYearly;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteRangeMaxOccurrences;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnRemove;
        private Infragistics.Win.UltraWinSchedule.RecurrenceDialog _recurrenceDialog;
        private System.Windows.Forms.Control RecurrencePanel
        {
            get { return _recurrenceDialog.Controls[0]; }
        }
        private readonly Validator _validator;
        private Infragistics.Win.UltraWinSchedule.Appointment _rootAppt;
        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.RadioButton rbnWhicheverOccursFirst;
        private System.Windows.Forms.RadioButton rbnByTurns;
        private System.Windows.Forms.RadioButton rbnByMeter;
        private System.Windows.Forms.RadioButton rbnByDate;
        private System.Windows.Forms.TextBox tbxTurns;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxMeterRecurrance;
        private System.Windows.Forms.Label lblMeterStart;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraGroupBox ugbUsageRecurrence;
        private Infragistics.Win.Misc.UltraGroupBox ugbMeterRecurrence;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private Infragistics.Win.Misc.UltraGroupBox ugbRecurrenceType;
        private System.Windows.Forms.Label lblRecurrenceTypeAnchor;
        private System.Windows.Forms.TextBox txtTargetMeter;
        private System.Windows.Forms.Label lblMeterRecurrance;

        public GARMEVIO.Enterprise.Business.Service.TwRecurrence Recurrence
        {
            get
            {
                return _recurrence;
            }
        }
        
        public Infragistics.Win.UltraWinSchedule.RecurrenceDialogResult Result
        {
            get
            {
                return _recurrenceDialog.Result;
            }
        }

        private string Meter
        {
            get
            {
                return tbxMeterRecurrance == null || tbxMeterRecurrance.Text.Trim() == "" ? null : tbxMeterRecurrance.Text;
            }
            set { tbxMeterRecurrance.Text = value; }
        }

        private int? Turns
        {
            get
            {
                int retval;
                return int.TryParse(tbxTurns.Text, out retval) ? retval : (int?)null;
            }
            set
            {
                tbxTurns.Text = value == null ? null : value.ToString();
            }
        }

        private int? TargetMeter
        {
            get
            {
                int retval;
                return int.TryParse(txtTargetMeter.Text, out retval) ? retval : (int?)null;
            }
            set { txtTargetMeter.Text = value == null ? null : value.ToString(); }
        }

        private GARMEVIO.Enterprise.Models.Common.E.RecurrenceType Type
        {
            get
            {
                if (Result == Infragistics.Win.UltraWinSchedule.RecurrenceDialogResult.Remove)
                    return GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.Disabled;
                else if (rbnByDate.Checked)
                    return GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.ByDate;
                else if (rbnByMeter.Checked)
                    return GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.ByMeter;
                else if (rbnByTurns.Checked)
                    return GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.ByTurns;
                else if (rbnWhicheverOccursFirst.Checked)
                    return GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.ByWhicheverComesFirst;
                else
                    throw new System.Exception("Recurrence type not set.");
            }
            set
            {
                switch(value)
                {
                    case GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.ByDate:
                        rbnByDate.Checked = true;
                        break;
                    case GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.ByMeter:
                        rbnByMeter.Checked = true;
                        break;
                    case GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.ByTurns:
                        rbnByTurns.Checked = true;
                        break;
                    case GARMEVIO.Enterprise.Models.Common.E.RecurrenceType.ByWhicheverComesFirst:
                        rbnWhicheverOccursFirst.Checked = true;
                        break;
                }
            }
        }

        private bool IsNew
        {
            get
            {
                return _recurrence.WorkOrderStatusId == GARMEVIO.Enterprise.Business.Service.ServiceRequestStatusesView.Instance[GARMEVIO.Enterprise.Business.Service.ServiceRequestStatus.Pending].statusId;
            }
        }
    }
}
