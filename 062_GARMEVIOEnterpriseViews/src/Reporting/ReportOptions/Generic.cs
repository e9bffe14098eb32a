/*
 * Builds a report's option panel at run time from the parameter records stored for the report,
 * then gathers their values back. Init loads the records by report id. LoadParameters turns each
 * record into a control created by type name, configures it and gives it a data provider, then
 * wraps it with its prompt label in a panel inside the flow layout. Hidden non-user parameters
 * contribute only a data provider to NonUserData. GetValues and ReloadLists walk the control tree
 * recursively because each parameter control sits inside its own wrapper panel.
 */
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Business.Reporting;
using GARMEVIO.Enterprise.Views.Reporting.ParameterControls;
using GARMEVIO.Enterprise.Models.Common.E;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Reporting;
using System.Runtime.Remoting;
using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
	public class Generic : ctrReportOptionsBase
	{
		/// <summary>
		/// This field is static, so every instance shares it. PrepareControl advances it by 5 per
		/// control and LoadParameters resets it to 0 after each load; for example, three parameters
		/// get tops of 5, 10 and 15.
		/// </summary>
		protected static int LastTopPos;

		#region Windows Controls
		private FlowLayoutPanel pnlLayout;
		private IContainer components = null;
		#endregion

		#region Constructors
		public Generic()
		{
			InitializeComponent();
			new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
		}
		#endregion

		#region Overridden Methods
		public override void Init(Reportable report)
		{
			base.Init(report);

		}

		/// <summary>
		/// LoadParameters reads ReportId and ShowAllControls, so base initialisation runs first.
		/// </summary>
		public override void Init(Reportable report, bool showAllControls)
		{
			base.Init(report, showAllControls); 

			ReportParameters rp = new ReportParameters();
			List<ReportParameter> parms = rp.GetReportParametersByReportId(this.ReportId);

			LoadParameters(parms);
			
		}

		public override void Init(Guid reportId)
		{
			base.Init(reportId);

			ReportParameters rp = new ReportParameters();
			List<ReportParameter> parms = rp.GetReportParametersByReportId(reportId);

			LoadParameters(parms);
		}

		public override List<object> GetValues(ReportParameterType type)
		{
			List<object> values = new List<object>();

			values.AddRange(GetParameterValues(this.pnlLayout.Controls, type));

			return values;
		}


		#endregion

		/// <summary>
		/// Resets and repopulates each parameter control whose provider's list item matches
		/// listType, or every such control when listType is null. Controls without a provider or
		/// list item are skipped, and recursion reaches controls nested in wrapper panels.
		/// </summary>
		public override void ReloadLists(ListType? listType, System.Windows.Forms.Control.ControlCollection controls)
		{
			foreach (Control ctr in controls)
			{
				if (ctr is IParameterControl)
				{
					if (((IParameterControl)ctr).DataProvider != null)
					{
						IListItem li = ((IParameterControl)ctr).DataProvider.ListItem;
						if (li != null && (!listType.HasValue || li.ListType == listType.Value))
						{
							li.ResetList();
							((IParameterControl)ctr).Populate();
						}

					}
				}

				ReloadLists(listType, ctr.Controls);
			}
		}


		#region Protected Methods
		/// <summary>
		/// A control contributes when its type matches or All is requested, but only if it holds a
		/// value. Checkboxes are the exception: they always report, so an unchecked box still sends
		/// its value. Recursing into children is what reaches controls inside the wrapper panels.
		/// </summary>
		protected List<object> GetParameterValues(ControlCollection controls, ReportParameterType type)
		{
			List<object> values = new List<object>();

			foreach (Control c in controls)
			{
				if (c is IParameterControl)
				{
					if (((IParameterControl)c).ParamType == type || type == ReportParameterType.All)
					{
						if (((IParameterControl)c).HasValue() || c is rptCheckBox)
							values.AddRange(((IParameterControl)c).GetValues());
					}
				}

				values.AddRange(GetParameterValues(c.Controls, type));
			}

			return values;
		}

		/// <summary>
		/// Returns the index in parms of the last parameter flagged as default, with hidden
		/// parameters counted, or -1 when none is flagged.
		/// </summary>
		private int LoadParameters(List<ReportParameter> parms)
		{
			int defaultTabPosition = -1;
			int i = -1;

			foreach (ReportParameter rp in parms)
			{
				i++;
				if (rp.IsDefaultParameter.HasValue && rp.IsDefaultParameter.Value)
				{
					defaultTabPosition = i;
				}

				// When ShowAllControls is false, only NonUser parameters end up hidden; every
				// other type keeps the default of true.
				bool showControl = true;
				if (!this.ShowAllControls)
				{
					if (rp.Type == ReportParameterType.Criteria && (rp.DataProviderClass != null || rp.ListType.HasValue))
					{
						showControl = true;
					}
					else if (rp.Type == ReportParameterType.ReportOption)
					{
						showControl = true;
					}
					else if (rp.Type == ReportParameterType.SwitchReport)
					{
						showControl = true;
					}
					else if (rp.Type == ReportParameterType.NonUser)
					{
						showControl = false;
					}
				}
				else
				{
					showControl = true;
				}

				if (showControl)
				{
					// DisplayControl must name a type in the ParameterControls namespace, loaded
					// from the executing assembly because the assembly name is null.
					// rptNonUserInfo controls are configured but never added to the layout.
					ObjectHandle oh = Activator.CreateInstance(null, "GARMEVIO.Enterprise.Views.Reporting.ParameterControls." + rp.DisplayControl);
					IParameterControl pc = this.SetupControl(oh, rp);
					if (!(pc is rptNonUserInfo))
						this.AddControl(rp.DisplayPrompt, pc);

				}
				else if (rp.Type == ReportParameterType.NonUser && !string.IsNullOrEmpty(rp.DataProviderClass))
				{
					ObjectHandle oh = Activator.CreateInstance(null, "GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders." + rp.DataProviderClass);
					NonUserData.Add((IParamDataProvider)oh.Unwrap());
				}


			}
			LastTopPos = 0;
			return defaultTabPosition;
		}

		protected virtual void AddControl(string prompt, IParameterControl paramControl)
		{
			pnlLayout.Controls.Add(PrepareControl(prompt, paramControl));
		}

		protected virtual Panel PrepareControl(string prompt, IParameterControl paramControl)
		{
			Panel panel = new Panel();
			panel.AutoSize = true;
			panel.Top = LastTopPos + 5;
			panel.Left = 0;
			LastTopPos = panel.Top;

			Label label = new Label();
			label.AutoSize = true;
			// The label's width is fixed at half the control's width minus 50. At the designer
			// width of 260 that gives 80, with text wrapping downward, and the parameter control
			// starts at 80 and is offered 260 − 80 − 40 = 140 pixels.
			label.MaximumSize = new System.Drawing.Size(this.Width / 2 - 50, 1000);
			label.MinimumSize = new System.Drawing.Size(this.Width / 2 - 50, 1);
			label.Text = prompt;
			panel.Controls.Add(label);

			Control control = (Control)paramControl;
			control.Left = label.Width;
			paramControl.SizeToFit(new System.Drawing.Size(this.Width - control.Left - 40, control.Height));
			panel.Controls.Add(control);
			return panel;
		}


		/// <summary>
		/// Search lists receive only a name, list type and parameter type, and they need ListType
		/// set on the record because its Value is read unguarded. Other controls get the full
		/// setup, and the multi-select settings apply only when the cast to
		/// IMultiSelectListParameterControl succeeds.
		/// </summary>
		private IParameterControl SetupControl(ObjectHandle oh, ReportParameter parm)
		{
			IParameterControl ipc = oh.Unwrap() as IParameterControl;

			if (ipc is rptSearchList)
			{
				SetupSearchListParameterControl(ipc as rptSearchList, parm);
			}
			else
			{
				SetupParameterControl(ipc, parm);
				SetupMultiSelectListParameterControl(ipc as IMultiSelectListParameterControl, parm);
			}

			return ipc;
		}

		private void SetupSearchListParameterControl(rptSearchList ctr, ReportParameter parm)
		{
			ctr.ParameterName = parm.SqlColumnName;
			ctr.ListType = parm.ListType.Value;
			ctr.ParamType = parm.Type;
		}

		private void SetupParameterControl(IParameterControl uc, ReportParameter parm)
		{
			uc.ParamType = parm.Type;

			// An empty column name leaves the control's existing SqlParameterName in place.
			if (!string.IsNullOrEmpty(parm.SqlColumnName))
				uc.SqlParameterName = parm.SqlColumnName;

			uc.SqlOperator = GARMEVIO.Enterprise.Share.EnumUtil.GetDescriptionAttributeValue(parm.SqlOperator);

			// add the data provider if there is one
			AddDataProvider(uc, parm);
		}

		private void SetupMultiSelectListParameterControl(IMultiSelectListParameterControl paramControl, ReportParameter parm)
		{
			if (paramControl != null)
			{
				if (parm.ListType.HasValue)
					paramControl.ListType = parm.ListType.Value;

				if (parm.ListDefaultAllItems.HasValue)
					paramControl.ListDefaultAllItems = parm.ListDefaultAllItems.Value;
			}
		}

		/// <summary>
		/// Creates the provider by class name from the ParamDataProviders namespace, then gives
		/// report-aware providers the ReportId. The select row is turned off for list boxes and,
		/// when ShowAllControls is false, for AlternateReports behind anything but a text box. All
		/// of this is set before Populate is called.
		/// </summary>
		private void AddDataProvider(IParameterControl uc, ReportParameter parm)
		{
			if (!string.IsNullOrEmpty(parm.DataProviderClass))
			{
				ObjectHandle oh = Activator.CreateInstance(null, "GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders." + parm.DataProviderClass);
				uc.DataProvider = ((IParamDataProvider)oh.Unwrap());
				if (uc.DataProvider is SortOptions)
				{
					((SortOptions)uc.DataProvider).ReportId = ReportId;
				}
				else if (uc.DataProvider is AlternateReports)
				{
					((AlternateReports)uc.DataProvider).ReportId = ReportId;
				}
				else if (uc.DataProvider is ReportChooser)
				{
					((ReportChooser)uc.DataProvider).ReportId = ReportId;
				}
				if (uc is rptListBox)
				{
					uc.DataProvider.AddSelectRow = false;
				}

				if (!this.ShowAllControls && uc.DataProvider is AlternateReports && parm.DisplayControl != ReportDisplayControl.rptTextBox)
				{
					uc.DataProvider.AddSelectRow = false;
				}

				uc.Populate();
			}
		}
		#endregion

		#region Windows Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Designer generated code
		private void InitializeComponent()
		{
			this.pnlLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// pnlLayout
			// 
			this.pnlLayout.AutoScroll = true;
			this.pnlLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.pnlLayout.Location = new System.Drawing.Point(0, 0);
			this.pnlLayout.Name = "pnlLayout";
			this.pnlLayout.Size = new System.Drawing.Size(260, 229);
			this.pnlLayout.TabIndex = 0;
			this.pnlLayout.WrapContents = false;
			// 
			// Generic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.pnlLayout);
			this.Name = "Generic";
			this.Size = new System.Drawing.Size(260, 229);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
