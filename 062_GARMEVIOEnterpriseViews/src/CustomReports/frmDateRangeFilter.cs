/*
 * Shows a dialog for filtering a date column in one of two modes: an exact date compared with an
 * operator, or a date range picked from a grouped list. The two radio buttons switch between two
 * panels that sit in the same place, and FilterType, Operator and FilterValue read whichever mode
 * is on. FilterValue's setter loads a saved value by parsing a date or a range string. In the
 * range list, header rows cannot stay selected, and the "Custom" item at index 1 is tied to the
 * start and end pickers. Two flags break the loop between list and pickers: choosing a range
 * writes the pickers with the date handlers muted, and editing a picker moves the list to Custom
 * with the range handler muted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Library.Share;
using GARMEVIO.Library.Share.RelativeDates;
using Day = GARMEVIO.Library.Share.RelativeDates.Day;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
	public class frmDateRangeFilter : Form, IFilterValuesProvider
	{
		/// <summary>
		/// The same instance sits at index 1 of the range list, so replacing its Range changes what
		/// that list row holds without rebuilding the list.
		/// </summary>
		private DateRangeComboBoxItem _customRangeItem;
		/// <summary>
		/// Index to return to when a header row is chosen; it starts at 0, the "All Time" row.
		/// </summary>
		private int _lastSelectedRangeIndex;
		/// <summary>
		/// Set while a picker edit moves the list to Custom, so the pickers are not reloaded from
		/// the selected range.
		/// </summary>
		private bool _ignoreRangeIndexChanged;
		/// <summary>
		/// Set while a range selection writes the pickers, so that write is not taken for a user
		/// edit.
		/// </summary>
		private bool _ignoreDateValueChanged;
		/// <summary>
		/// The order here must match the order of cbxOperator's items, because Operator maps
		/// between them by position.
		/// </summary>
		private readonly List<Operator> _operators;
		/// <summary>
		/// Nothing in this class changes it, so fiscal ranges start in month 1 and range strings
		/// are parsed with that month.
		/// </summary>
		private int _fiscalYearStartMonth = 1;

		public frmDateRangeFilter(string columnName, FilterType filterType)
		{
			InitializeComponent();
			CenterToParent();

			// Only FilterType.Date opens in exact mode; any other filter type opens in range mode.
			rbExact.Checked = filterType == FilterType.Date;
			rbRange.Checked = !rbExact.Checked;    // both cannot both be checked

			DisplayPanel();

			_operators = new List<Operator>
			{
				Operator.Equals,
				Operator.LessThan,
				Operator.GreaterThan,
				Operator.GreaterOrEqual,
				Operator.LessOrEqual,
				Operator.NotEqualTo,
			};

			_operators.ForEach(fo => cbxOperator.Items.Add(EnumUtil.GetDescription(fo)));
			cbxOperator.SelectedIndex = 0;  // default to equal

			Text = $"Filter by {columnName}";

			// create custom range item
			_customRangeItem = new DateRangeComboBoxItem
			{
				Label = "Custom",
				Range = new Custom(dtpStartDate.Value, dtpEndDate.Value)
			};

			// for the ComboBox dates
			dtpEndDate.Visible = false;
			dtpStartDate.Visible = false;
			lblStartDate.Visible = false;
			lblEndDate.Visible = false;

			// a single date picker just has a min/max range, but we need to no become to restrictive
			dtpStartDate.MinDate = new DateTime(1900, 01, 1);
			dtpStartDate.MaxDate = new DateTime(DateTime.Now.Year + 5, 12, 31);
			// The handlers are attached after the limits are set, because changing a limit can
			// move the value, and the handlers read SelectedItem, which stays null until the list
			// is filled below.
			dtpStartDate.ValueChanged += StartDateChanged;
			dtpEndDate.MinDate = dtpStartDate.MinDate;
			// The start picker allows dates up to 31 December five years past the current year,
			// while the end picker's limit is fixed, so the two limits differ.
			dtpEndDate.MaxDate = new DateTime(2100, 01, 01);
			dtpEndDate.ValueChanged += EndDateChanged;

			// setting this in desinger file doesnt work
			cbxRangeType.DrawItem += DrawRangeItem;
			// Selecting index 0 below runs this handler once, which loads the "All Time" range
			// into the pickers and keeps them hidden.
			cbxRangeType.SelectedIndexChanged += SelectedRangeIndexChanged;

			// set comboBox items
			cbxRangeType.Items.AddRange(GetRanges().ToArray());
			cbxRangeType.SelectedIndex = 0;
		}

		private void DisplayPanel()
		{
			pnlExact.Visible = rbExact.Checked;
			pnlRange.Visible = rbRange.Checked;
		}

		/// <summary>
		/// Both values follow the selected range's From and To, because SelectedRangeIndexChanged
		/// copies them in.
		/// </summary>
		public DateTime StartValue => dtpStartDate.Value;
		public DateTime EndValue => dtpEndDate.Value;
		/// <summary>
		/// Reads the range list even in exact mode.
		/// </summary>
		public string FilterLabel => (cbxRangeType.SelectedItem as DateRangeComboBoxItem).Label;

		public Operator Operator
		{
			// Range mode always reports Equals, and the setter does nothing in that mode, so only
			// exact mode holds a chosen operator.
			get => rbRange.Checked
				? Operator.Equals
				: _operators[cbxOperator.SelectedIndex];
			set
			{
				if (rbExact.Checked)
					cbxOperator.SelectedIndex = _operators.IndexOf(value);
			}
		}

		public FilterType FilterType => rbRange.Checked
			? FilterType.DateRange
			: FilterType.Date;

		public FilterValueType FilterValueType
		{
			// Always Constant; any assigned value is discarded.
			get => FilterValueType.Constant;
			set { }
		}

		public DateTime Value { get => dtpValue.Value; }
		public string FilterValue
		{
			get
			{
				// Exact mode returns dtpValue as an ISO 8601 string; range mode returns the
				// selected range's ToString. The setter reads both forms back.
				if (rbExact.Checked)
					return dtpValue.Value.ToIso8601(true);
				else
				{
					var c = cbxRangeType.SelectedItem as DateRangeComboBoxItem;
					return c.Range.ToString();
				}
			}

			set
			{
				// The mode is set from the constructor's filter type, so a saved value must match
				// that mode to parse as intended.
				if (rbExact.Checked)
				{
					// assume the format is a date since this requires a date object
					dtpValue.Value = DateTime.Parse(value);
				}
				else
				{
					// For example, a string saved from the "Last 7 Days" row gives a Day range,
					// which is matched by text in the loop below.
					var r = RelativeDateRange.Create(value, _fiscalYearStartMonth);
					if (r is AllTime)
						cbxRangeType.SelectedIndex = 0;
					else if (r is Custom)
					{
						// The range is replaced before index 1 is selected, so the selection
						// handler copies the parsed From and To into the pickers and shows them.
						_customRangeItem.Range = r;
						cbxRangeType.SelectedIndex = 1;
					}
					else
					{
						// find the selected index
						for (int i = 0; i < cbxRangeType.Items.Count; i++)
						{
							// Skip the header items, which have no range, and select the item whose range matches
							var c = cbxRangeType.Items[i] as DateRangeComboBoxItem;
							// If no row matches, the selection stays as it was.
							if (!c.IsLabel && c.Range.ToString() == r.ToString())
							{
								cbxRangeType.SelectedIndex = i;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The order gives the row indexes: "All Time", Custom, then the groups, each starting with
		/// its header row.
		/// </summary>
		private List<DateRangeComboBoxItem> GetRanges()
		{
			var l = new List<DateRangeComboBoxItem>();
			l.Add(new DateRangeComboBoxItem { Label = "All Time", Range = new AllTime() });
			l.Add(_customRangeItem);

			var years = GetFiscalYearRanges();
			var quarters = GetFiscalQuarterRanges();
			var calYears = GetCalendarYearRanges();
			var calQuarters = GetCalendarQuarterRanges();
			var calMonths = GetCalendarMonthRanges();
			var calWeeks = GetCalendarWeekRanges();
			var calDays = GetDayRanges();

			l.AddRange(years);
			l.AddRange(quarters);
			l.AddRange(calYears);
			l.AddRange(calQuarters);
			l.AddRange(calMonths);
			l.AddRange(calWeeks);
			l.AddRange(calDays);

			return l;
		}

		/// <summary>
		/// Header rows have IsLabel set and no Range. Single numbers are offsets from the current
		/// fiscal year, and "AtoB" strings give a span, such as "-1to0" for the current and
		/// previous year.
		/// </summary>
		private List<DateRangeComboBoxItem> GetFiscalYearRanges()
		{
			return new List<DateRangeComboBoxItem>()
			{
				new DateRangeComboBoxItem { Label = "FISCAL YEAR", IsLabel = true },
				new DateRangeComboBoxItem { Label = "Current FY", Range = new FiscalYear(_fiscalYearStartMonth, 0) },
				new DateRangeComboBoxItem { Label = "Previous FY", Range = new FiscalYear(_fiscalYearStartMonth, -1) },
				new DateRangeComboBoxItem { Label = "Previous 2 FY", Range = new FiscalYear(_fiscalYearStartMonth, "-2to-1") },
				new DateRangeComboBoxItem { Label = "2 FY Ago", Range = new FiscalYear(_fiscalYearStartMonth, -2) },
				new DateRangeComboBoxItem { Label = "Next FY", Range = new FiscalYear(_fiscalYearStartMonth, 1) },
				new DateRangeComboBoxItem { Label = "Current and Previous FY", Range = new FiscalYear(_fiscalYearStartMonth, "-1to0") },
				new DateRangeComboBoxItem { Label = "Current and Previous 2 FY", Range = new FiscalYear(_fiscalYearStartMonth, "-2to0") },
				new DateRangeComboBoxItem { Label = "Current and Next FY", Range = new FiscalYear(_fiscalYearStartMonth, "0to1") },
			};
		}

		private List<DateRangeComboBoxItem> GetFiscalQuarterRanges()
		{
			return new List<DateRangeComboBoxItem>()
			{
				new DateRangeComboBoxItem { Label = "FISCAL QUARTER", IsLabel = true },
				new DateRangeComboBoxItem { Label = "Current FQ", Range = new FiscalQuarter(_fiscalYearStartMonth, 0) },
				new DateRangeComboBoxItem { Label = "Current and Next FQ", Range = new FiscalQuarter(_fiscalYearStartMonth, "0to1") },
				new DateRangeComboBoxItem { Label = "Current and Previous FQ", Range = new FiscalQuarter(_fiscalYearStartMonth, "-1to0") },
				new DateRangeComboBoxItem { Label = "Next FQ", Range = new FiscalQuarter(_fiscalYearStartMonth, 1) },
				new DateRangeComboBoxItem { Label = "Previous FQ", Range = new FiscalQuarter(_fiscalYearStartMonth, -1) },
				new DateRangeComboBoxItem { Label = "Current and Next 3 FQ", Range = new FiscalQuarter(_fiscalYearStartMonth, "0to3") },
			};
		}

		private List<DateRangeComboBoxItem> GetCalendarYearRanges()
		{
			return new List<DateRangeComboBoxItem>()
			{
				new DateRangeComboBoxItem { Label = "CALENDAR YEAR", IsLabel = true },
				new DateRangeComboBoxItem { Label = "Current CY", Range = new CalendarYear(0) },
				new DateRangeComboBoxItem { Label = "Previous CY", Range = new CalendarYear(-1) },
				new DateRangeComboBoxItem { Label = "Previous 2 CY", Range = new CalendarYear("-2to-1") },
				new DateRangeComboBoxItem { Label = "2 CY Ago", Range = new CalendarYear(-2) },
				new DateRangeComboBoxItem { Label = "Next CY", Range = new CalendarYear(1) },
				new DateRangeComboBoxItem { Label = "Current and Previous CY", Range = new CalendarYear("-1to0") },
				new DateRangeComboBoxItem { Label = "Current and Previous 2 CY", Range = new CalendarYear("-2to0") },
				new DateRangeComboBoxItem { Label = "Current and Next CY", Range = new CalendarYear("0to1") },
			};
		}

		private List<DateRangeComboBoxItem> GetCalendarQuarterRanges()
		{
			return new List<DateRangeComboBoxItem>()
			{
				new DateRangeComboBoxItem { Label = "CALENDAR QUARTER", IsLabel = true },
				new DateRangeComboBoxItem { Label = "Current CQ", Range = new CalendarQuarter(0) },
				new DateRangeComboBoxItem { Label = "Current and Next CQ", Range = new CalendarQuarter("0to1") },
				new DateRangeComboBoxItem { Label = "Current and Previous CQ", Range = new CalendarQuarter("-1to0") },
				new DateRangeComboBoxItem { Label = "Next CQ", Range = new CalendarQuarter(1) },
				new DateRangeComboBoxItem { Label = "Previous CQ", Range = new CalendarQuarter(-1) },
				new DateRangeComboBoxItem { Label = "Current and Next 3 CQ", Range = new CalendarQuarter("0to3") },
			};
		}

		private List<DateRangeComboBoxItem> GetCalendarMonthRanges()
		{
			return new List<DateRangeComboBoxItem>()
			{
				new DateRangeComboBoxItem { Label = "CALENDAR MONTH", IsLabel = true },
				new DateRangeComboBoxItem { Label = "Last Month", Range = new CalendarMonth(-1) },
				new DateRangeComboBoxItem { Label = "This Month", Range = new CalendarMonth(0) },
				new DateRangeComboBoxItem { Label = "Next Month", Range = new CalendarMonth(1) },
				new DateRangeComboBoxItem { Label = "Current and Previous Month", Range = new CalendarMonth("-1to0") },
				new DateRangeComboBoxItem { Label = "Current and Next Month", Range = new CalendarMonth("0to1") },
			};
		}

		private List<DateRangeComboBoxItem> GetCalendarWeekRanges()
		{
			return new List<DateRangeComboBoxItem>()
			{
				new DateRangeComboBoxItem { Label = "CALENDAR WEEK", IsLabel = true },
				new DateRangeComboBoxItem { Label = "Last Week", Range = new CalendarWeek(-1) },
				new DateRangeComboBoxItem { Label = "This Week", Range = new CalendarWeek(0) },
				new DateRangeComboBoxItem { Label = "Next Week", Range = new CalendarWeek(1) },
			};
		}

		/// <summary>
		/// The labels show that both ends of a span count: "-6to0" is six past days plus today,
		/// seven in all.
		/// </summary>
		private List<DateRangeComboBoxItem> GetDayRanges()
		{
			return new List<DateRangeComboBoxItem>()
			{
				new DateRangeComboBoxItem { Label = "DAY", IsLabel = true },
				new DateRangeComboBoxItem { Label = "Yesterday", Range = new Day(-1) },
				new DateRangeComboBoxItem { Label = "Today", Range = new Day(0) },
				new DateRangeComboBoxItem { Label = "Tomorrow", Range = new Day(1) },
				new DateRangeComboBoxItem { Label = "Last 7 Days", Range = new Day("-6to0") },
				new DateRangeComboBoxItem { Label = "Last 30 Days", Range = new Day("-29to0") },
				new DateRangeComboBoxItem { Label = "Last 60 Days", Range = new Day("-59to0") },
				new DateRangeComboBoxItem { Label = "Last 90 Days", Range = new Day("-89to0") },
				new DateRangeComboBoxItem { Label = "Last 120 Days", Range = new Day("-119to0") },
				new DateRangeComboBoxItem { Label = "Next 7 Days", Range = new Day("0to6") },
				new DateRangeComboBoxItem { Label = "Next 30 Days", Range = new Day("0to29") },
				new DateRangeComboBoxItem { Label = "Next 60 Days", Range = new Day("0to59") },
				new DateRangeComboBoxItem { Label = "Next 90 Days", Range = new Day("0to89") },
				new DateRangeComboBoxItem { Label = "Next 120 Days", Range = new Day("0to119") },
			};
		}

		private void DrawRangeItem(object sender, DrawItemEventArgs e)
		{
			// Index is -1 when there is no item to draw.
			if (e.Index < 0)
				return;

			var rc = cbxRangeType.Items[e.Index] as DateRangeComboBoxItem;
			// Header rows get no background or focus box, so they do not look selectable.
			if (rc.IsLabel)
			{
				// label - draw in gray text
				e.Graphics.DrawString(rc.Label, Font, SystemBrushes.GrayText, e.Bounds);
			}
			else
			{
				// indent for the range if the combo box is dropped down
				var label = cbxRangeType.DroppedDown
					? string.Format("   {0}", rc)
					: rc.Label;

				e.DrawBackground();

				// normal case
				e.Graphics.DrawString(label, this.Font, SystemBrushes.WindowText, e.Bounds);
				e.DrawFocusRectangle();
			}
		}

		private void SelectedRangeIndexChanged(object sender, EventArgs e)
		{
			// Index -1 happens when the selection is cleared; the flag skips the picker reload
			// during a picker edit.
			if (cbxRangeType.SelectedIndex < 0 || _ignoreRangeIndexChanged)
				return;

			var r = cbxRangeType.Items[cbxRangeType.SelectedIndex] as DateRangeComboBoxItem;
			// Choosing a header resets to the last real row, which runs this handler again with a
			// non-header row.
			if (r.IsLabel)
				cbxRangeType.SelectedIndex = _lastSelectedRangeIndex;
			else
			{
				_lastSelectedRangeIndex = cbxRangeType.SelectedIndex;
				cbxRangeType.Text = r.Label;

				// Without the flag, writing the pickers would run the date handlers and move the
				// list to Custom.
				_ignoreDateValueChanged = true;
				dtpStartDate.Value = r.Range.From;
				dtpEndDate.Value = r.Range.To;
				_ignoreDateValueChanged = false;

				// Only the Custom row shows the pickers, so the user can edit dates only there.
				if (r.IsCustom)
				{
					dtpEndDate.Visible = true;
					dtpStartDate.Visible = true;
					lblStartDate.Visible = true;
					lblEndDate.Visible = true;
				}
				else
				{
					dtpEndDate.Visible = false;
					dtpStartDate.Visible = false;
					lblStartDate.Visible = false;
					lblEndDate.Visible = false;
				}
			}
		}

		/// <summary>
		/// Handles a user edit of the start date.
		/// </summary>
		private void StartDateChanged(object sender, EventArgs e)
		{
			// ignore the changes made while a range is selected in the combo box
			if (!_ignoreDateValueChanged)
			{
				var r = cbxRangeType.SelectedItem as DateRangeComboBoxItem;
				// The Custom range is rebuilt from both pickers only if Custom is already
				// selected.
				if (r.IsCustom)
					_customRangeItem.Range = new Custom(dtpStartDate.Value, dtpEndDate.Value);

				// set the combo box index to the custom item
				_ignoreRangeIndexChanged = true;
				cbxRangeType.SelectedIndex = 1;
				_ignoreRangeIndexChanged = false;
			}
		}

		/// <summary>
		/// Does the same for the end date as StartDateChanged does for the start date.
		/// </summary>
		private void EndDateChanged(object sender, EventArgs e)
		{
			if (!_ignoreDateValueChanged)
			{
				var r = cbxRangeType.SelectedItem as DateRangeComboBoxItem;
				if (r.IsCustom)
					_customRangeItem.Range = new Custom(dtpStartDate.Value, dtpEndDate.Value);

				// set the combo box index to the custom item
				_ignoreRangeIndexChanged = true;
				cbxRangeType.SelectedIndex = 1;
				_ignoreRangeIndexChanged = false;
			}
		}

		/// <summary>
		/// Each radio button's change calls DisplayPanel, so only the panel for the checked mode is
		/// shown.
		/// </summary>
		private void rbExact_CheckedChanged(object sender, EventArgs e)
		{
			DisplayPanel();
		}

		private void rbRange_CheckedChanged(object sender, EventArgs e)
		{
			DisplayPanel();
		}

		#region auto generated by designer
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cbxRangeType is owner-drawn, which is why DrawRangeItem must paint every row. The OK and
		/// Cancel buttons set the DialogResult, and as AcceptButton and CancelButton they also
		/// respond to Enter and Escape.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlRange = new System.Windows.Forms.Panel();
			this.cbxRangeType = new System.Windows.Forms.ComboBox();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.lblRange = new System.Windows.Forms.Label();
			this.rbExact = new System.Windows.Forms.RadioButton();
			this.rbRange = new System.Windows.Forms.RadioButton();
			this.pnlExact = new System.Windows.Forms.Panel();
			this.dtpValue = new System.Windows.Forms.DateTimePicker();
			this.lblValue = new System.Windows.Forms.Label();
			this.cbxOperator = new System.Windows.Forms.ComboBox();
			this.lblOperator = new System.Windows.Forms.Label();
			this.pnlRange.SuspendLayout();
			this.pnlExact.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(169, 163);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(88, 163);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// pnlRange
			// 
			this.pnlRange.Controls.Add(this.cbxRangeType);
			this.pnlRange.Controls.Add(this.dtpEndDate);
			this.pnlRange.Controls.Add(this.lblEndDate);
			this.pnlRange.Controls.Add(this.lblStartDate);
			this.pnlRange.Controls.Add(this.dtpStartDate);
			this.pnlRange.Controls.Add(this.lblRange);
			this.pnlRange.Location = new System.Drawing.Point(12, 35);
			this.pnlRange.Name = "pnlRange";
			this.pnlRange.Size = new System.Drawing.Size(232, 112);
			this.pnlRange.TabIndex = 11;
			// 
			// cbxRangeType
			// 
			this.cbxRangeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbxRangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxRangeType.FormattingEnabled = true;
			this.cbxRangeType.Location = new System.Drawing.Point(64, 13);
			this.cbxRangeType.Name = "cbxRangeType";
			this.cbxRangeType.Size = new System.Drawing.Size(161, 21);
			this.cbxRangeType.TabIndex = 16;
			// 
			// dtpEndDate
			// 
			this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEndDate.Location = new System.Drawing.Point(64, 80);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(161, 20);
			this.dtpEndDate.TabIndex = 15;
			// 
			// lblEndDate
			// 
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Location = new System.Drawing.Point(6, 86);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(52, 13);
			this.lblEndDate.TabIndex = 14;
			this.lblEndDate.Text = "End Date";
			// 
			// lblStartDate
			// 
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.Location = new System.Drawing.Point(6, 54);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(58, 13);
			this.lblStartDate.TabIndex = 12;
			this.lblStartDate.Text = "Start Date:";
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStartDate.Location = new System.Drawing.Point(64, 48);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(161, 20);
			this.dtpStartDate.TabIndex = 13;
			// 
			// lblRange
			// 
			this.lblRange.AutoSize = true;
			this.lblRange.Location = new System.Drawing.Point(6, 18);
			this.lblRange.Name = "lblRange";
			this.lblRange.Size = new System.Drawing.Size(42, 13);
			this.lblRange.TabIndex = 11;
			this.lblRange.Text = "Range:";
			// 
			// rbExact
			// 
			this.rbExact.AutoSize = true;
			this.rbExact.Location = new System.Drawing.Point(15, 12);
			this.rbExact.Name = "rbExact";
			this.rbExact.Size = new System.Drawing.Size(52, 17);
			this.rbExact.TabIndex = 12;
			this.rbExact.TabStop = true;
			this.rbExact.Text = "Exact";
			this.rbExact.UseVisualStyleBackColor = true;
			this.rbExact.CheckedChanged += new System.EventHandler(this.rbExact_CheckedChanged);
			// 
			// rbRange
			// 
			this.rbRange.AutoSize = true;
			this.rbRange.Location = new System.Drawing.Point(119, 12);
			this.rbRange.Name = "rbRange";
			this.rbRange.Size = new System.Drawing.Size(57, 17);
			this.rbRange.TabIndex = 13;
			this.rbRange.TabStop = true;
			this.rbRange.Text = "Range";
			this.rbRange.UseVisualStyleBackColor = true;
			this.rbRange.CheckedChanged += new System.EventHandler(this.rbRange_CheckedChanged);
			// 
			// pnlExact
			// 
			this.pnlExact.Controls.Add(this.dtpValue);
			this.pnlExact.Controls.Add(this.lblValue);
			this.pnlExact.Controls.Add(this.cbxOperator);
			this.pnlExact.Controls.Add(this.lblOperator);
			this.pnlExact.Location = new System.Drawing.Point(12, 34);
			this.pnlExact.Name = "pnlExact";
			this.pnlExact.Size = new System.Drawing.Size(232, 113);
			this.pnlExact.TabIndex = 14;
			// 
			// dtpValue
			// 
			this.dtpValue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpValue.Location = new System.Drawing.Point(79, 55);
			this.dtpValue.Name = "dtpValue";
			this.dtpValue.Size = new System.Drawing.Size(121, 20);
			this.dtpValue.TabIndex = 18;
			// 
			// lblValue
			// 
			this.lblValue.AutoSize = true;
			this.lblValue.Location = new System.Drawing.Point(24, 57);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(37, 13);
			this.lblValue.TabIndex = 17;
			this.lblValue.Text = "Value:";
			// 
			// cbxOperator
			// 
			this.cbxOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxOperator.FormattingEnabled = true;
			this.cbxOperator.Location = new System.Drawing.Point(79, 23);
			this.cbxOperator.Name = "cbxOperator";
			this.cbxOperator.Size = new System.Drawing.Size(121, 21);
			this.cbxOperator.TabIndex = 16;
			// 
			// lblOperator
			// 
			this.lblOperator.AutoSize = true;
			this.lblOperator.Location = new System.Drawing.Point(24, 25);
			this.lblOperator.Name = "lblOperator";
			this.lblOperator.Size = new System.Drawing.Size(51, 13);
			this.lblOperator.TabIndex = 15;
			this.lblOperator.Text = "Operator:";
			// 
			// frmDateRangeFilter
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(256, 198);
			this.ControlBox = false;
			this.Controls.Add(this.rbRange);
			this.Controls.Add(this.rbExact);
			this.Controls.Add(this.pnlRange);
			this.Controls.Add(this.pnlExact);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDateRangeFilter";
			this.Text = "Edit Filter";
			this.pnlRange.ResumeLayout(false);
			this.pnlRange.PerformLayout();
			this.pnlExact.ResumeLayout(false);
			this.pnlExact.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Panel pnlRange;
		private System.Windows.Forms.ComboBox cbxRangeType;
		private System.Windows.Forms.DateTimePicker dtpEndDate;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.Label lblStartDate;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.Label lblRange;
		private System.Windows.Forms.RadioButton rbExact;
		private System.Windows.Forms.RadioButton rbRange;
		private System.Windows.Forms.Panel pnlExact;
		private System.Windows.Forms.DateTimePicker dtpValue;
		private System.Windows.Forms.Label lblValue;
		private System.Windows.Forms.ComboBox cbxOperator;
		private System.Windows.Forms.Label lblOperator;
		#endregion auto generated by designer
	}
}
