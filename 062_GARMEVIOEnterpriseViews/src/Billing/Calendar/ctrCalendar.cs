/*
 * Loads a calendar record, reads its stored calendar data into an UltraCalendarInfo, and lists the
 * appointments between today and one year later as long-date strings. The list is filled once,
 * from the constructor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.Calendar
{
    /// <summary>
    /// The working calendar of a cost center, or the company default calendar when no cost
    /// center is given (a cost center without a calendar of its own also shows the company's):
    /// the days off it holds from today on for a year.
    /// </summary>
    public class ctrCalendar : TWUserControl
    {
        private ListBox lbxDaysOff;
        private Button btnClose;

        public ctrCalendar(Guid? costCenterId)
        {
            InitializeComponent();
            LoadCalendar(costCenterId);
        }

        private void LoadCalendar(Guid? costCenterId)
        {
            var calendar = new GARMEVIO.Enterprise.Business.Billing.Calendar();
            calendar.Load(costCenterId);

            lbxDaysOff.Items.Clear();
            // With no calendar row, the list stays empty.
            if (calendar.DS.Calendar.Rows.Count == 0)
            {
                return;
            }

            var info = new UltraCalendarInfo();
            // Only the first calendar row is read; its calendarInfo bytes are loaded into the
            // Infragistics calendar object with all categories.
            info.Load(new MemoryStream(calendar.DS.Calendar[0].calendarInfo), CalendarInfoCategories.All);
            foreach (Appointment dayOff in info.GetAppointmentsInRange(DateTime.Today, DateTime.Today.AddYears(1)))
            {
                // One line per appointment, showing only its start date in the current culture's
                // long date pattern.
                lbxDaysOff.Items.Add(dayOff.StartDateTime.ToString("D"));
            }
        }

        private void InitializeComponent()
        {
            this.lbxDaysOff = new ListBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lbxDaysOff
            // 
            this.lbxDaysOff.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lbxDaysOff.Location = new Point(3, 3);
            this.lbxDaysOff.Name = "lbxDaysOff";
            this.lbxDaysOff.Size = new Size(294, 316);
            this.lbxDaysOff.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Location = new Point(222, 325);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += (s, e) => DismissDialog();
            // 
            // ctrCalendar
            // 
            this.Controls.Add(this.lbxDaysOff);
            this.Controls.Add(this.btnClose);
            this.Name = "ctrCalendar";
            this.Size = new Size(300, 351);
            this.ResumeLayout(false);
        }
    }
}
