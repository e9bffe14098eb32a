/*
 * Base class for view controls. It copies control values back into the DataRows behind their
 * BindingSources and enables, disables or clears whole control trees. It can also host itself in a
 * modal dialog and publishes progress, status and pane requests as global event-broker topics.
 * When a list changes, it reloads its combo presenters. DisableControls fills _controlStateCache,
 * and its grid branch reads it back. ShowDialog sets _dialogForm, which DismissDialog uses to
 * close the dialog and read its result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Utilities;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.UI;
using System.Linq.Expressions;
using GARMEVIO.Enterprise.Models.Common.E;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win.UltraWinSchedule;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;

namespace GARMEVIO.Enterprise.Views.Share
{
	public class TWUserControl : UserControl, IBindable
	{
		public event EventHandler Closing;

		/// <summary>
		/// Set by ShowDialog to the form hosting this control; DismissDialog stays a no-op
		/// returning None until a dialog has been shown.
		/// </summary>
		protected Form _dialogForm = null;

		public virtual void OnClosing(object sender, EventArgs e)
		{
			if (Closing != null) Closing(sender, e);
		}

		/// <summary>
		/// Per-control state recorded by DisableControls; re-enabling a grid restores its add,
		/// update and delete permissions from here.
		/// </summary>
		private readonly ControlStateCache _controlStateCache = new ControlStateCache();

		private TWUser _user = null;

		protected TWUser MyUser
		{
			// Fetches TWUser.Instance on first use and caches it for the life of the control.
			get { if (_user == null) { _user = TWUser.Instance; } return _user; }
		}

		/// <summary>
		/// Set to false by CloseMyPane when the closed control is a TWUserControl.
		/// </summary>
		public virtual bool IsVisible { get; set; }

		public bool IsBound { get; set; }

		public virtual bool IsPopup
		{
			// True only while the direct parent is a CabPopup, so it changes as the control is
			// re-parented.
			get { return Parent != null && Parent is CabPopup; }
		}

		public TWUserControl()
		{
			// Formatting is deferred to Load so that it sees the child controls created by the
			// derived class's designer code.
			this.Load += new EventHandler(TWUserControl_Load);
		}

		[EventPublication("topic://Shell/PaneCloseRequest", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<Control>> PaneCloseRequest;

		[EventPublication("topic://Shell/PaneActivateRequest", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<UserControl>> PaneActivateRequest;

		[EventPublication("ProgressChangeEvent", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<int>> ProgressChangeEvent;

		[EventPublication("StatusLabelChangeEvent", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<string>> StatusLabelChangeEvent;

		[EventSubscription("topic://TWSCShell/ListChangeEvent", Thread = ThreadOption.UserInterface)]
		public void OnListChangeEvent(object sender, DataEventArgs<ListType> e)
		{
			// Reflection finds presenters held in non-public instance fields. A field matches only
			// when its declared type is exactly ComboBoxPresenter or ICentersCodesController, so
			// fields declared as a subclass or a concrete controller type are skipped.
			System.Reflection.FieldInfo[] fields = this.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			foreach (System.Reflection.FieldInfo fi in fields)
			{
				if (fi.FieldType == typeof(ComboBoxPresenter))
				{
					ComboBoxPresenter fv = fi.GetValue(this) as ComboBoxPresenter;
					if (fv != null)
					{
						// Only the presenter whose list type equals the changed list is reloaded;
						// for example, a CostCodes change leaves other lists alone.
						if (fv.List.ListType == e.Data)
						{
							fv.ReloadComboBox();
						}
					}
				}
				else if (fi.FieldType == typeof(ICentersCodesController))
				{
					ICentersCodesController fv = fi.GetValue(this) as ICentersCodesController;
					if (fv != null)
					{
						// Cost-centre controllers hold both code and centre lists, so a change to
						// either list reloads them.
						if (e.Data == ListType.CostCodes || e.Data == ListType.CostCenters)
						{
							fv.ReloadLists();
						}
					}
				}
			}

			// The recycle bin work item is refreshed on every list change, whichever list it was.
			if (WorkItemRegistry.Instance.RecycleBinWI != null)
			{
				WorkItemRegistry.Instance.RecycleBinWI.Refresh();
			}
		}

		private void TWUserControl_Load(object sender, EventArgs e)
		{
			ControlFormatter.FormatControls(this.Controls);
		}


		/// <summary>
		/// Pumps pending window messages first, then marks the control bound and hands it to TWUser
		/// for its security settings.
		/// </summary>
		public virtual void BindMe()
		{
			Application.DoEvents();
			this.IsBound = true;
			TWUser.Instance.SecureForm(this);
		}

		protected void FireProgressChange(int i)
		{
			// Raising is skipped when nothing subscribes to the broker topic.
			if (ProgressChangeEvent != null)
			{
				ProgressChangeEvent(this, new DataEventArgs<int>(i));
			}
		}

		protected void FireStatusChange(string status)
		{
			if (StatusLabelChangeEvent != null)
			{
				StatusLabelChangeEvent(this, new DataEventArgs<string>(status));
			}
		}

		/// <summary>
		/// update progress bar
		/// </summary>
		/// <param name="progressPercent">how far</param>
		/// <param name="status">status to show</param>
		public void UpdateProgress(int progressPercent, string status)
		{
			// Progress is published before the status text, as two separate events.
			FireProgressChange(progressPercent);
			FireStatusChange(status);
		}

		protected void CloseMyPane(UserControl dockedControl)
		{
			// The close request is published first, then the docked control is flagged invisible
			// even when no subscriber acted on the request.
			if (PaneCloseRequest != null)
			{
				PaneCloseRequest(this, new DataEventArgs<Control>(dockedControl));
			}
			if (dockedControl is TWUserControl)
			{
				TWUserControl twUserControl = (TWUserControl)dockedControl;
				twUserControl.IsVisible = false;
			}
		}

		protected void ActivateMyPane(UserControl dockedControl)
		{
			if (PaneActivateRequest != null)
			{
				PaneActivateRequest(this, new DataEventArgs<UserControl>(dockedControl));
			}
		}
		
		/// <summary>
		/// Copies current control values into the rows behind their BindingSources, recursing
		/// through child controls. List change events are paused on the given sources during the
		/// walk and turned back on afterwards, even when an exception occurs along the way. The
		/// recursive calls pass no sources, so only the outermost call toggles them.
		/// </summary>
		protected static void UpdateBindings(ControlCollection controls, params BindingSource[] sources)
		{
			//to speed up data binding
			if (sources != null)
			{
				// With change events off, each WriteValue below does not make the sources notify
				// their bound controls.
				foreach (BindingSource src in sources)
					src.RaiseListChangedEvents = false;

			}

			try
			{
			foreach (Control ctrl in controls)
			{
				// Only these control types have their values written back. Other controls, such as
				// RadioButton, are skipped, but their children are still visited.
				bool pass = ctrl is TextBox || ctrl is ComboBox
					|| ctrl is DateTimePicker
					|| ctrl is UltraCalendarCombo
					|| ctrl is NumericUpDown
					|| ctrl is CheckBox
					|| ctrl is PictureBox;
				if (pass)
					BindControl(ctrl);
				UpdateBindings(ctrl.Controls);
			}
			}
			finally
			{
			if (sources != null)
			{
				foreach (BindingSource src in sources)
					src.RaiseListChangedEvents = true;
			}
			}
		}

		private static void BindControl(Control ctrl)
		{

			// Bindings whose data source is not a BindingSource are ignored, because the row is
			// taken from BindingSource.Current.
			foreach (Binding b in ctrl.DataBindings)
			{
				if (!(b.DataSource is BindingSource))
				{
					continue;
				}
				else                    
					BindControlBinding(ctrl, b);
			}
		}

		private static void BindControlBinding(Control ctrl, Binding binding)
		{
			DataRow row;
			// Current may be a DataRow or a DataRowView; any other item, or none, leaves nothing
			// to update.
			if (((BindingSource)binding.DataSource).Current is DataRow)
			{ 
				row = (DataRow)((BindingSource)binding.DataSource).Current;
			}
			else if (((BindingSource)binding.DataSource).Current is DataRowView)
			{
				row = ((DataRowView)((BindingSource)binding.DataSource).Current).Row;
			}
			else
			{
				row = null;
			}
			// Writing into a deleted row would throw, so deleted and missing rows are left
			// untouched.
			if(row == null || row.RowState == DataRowState.Deleted)
			{
				return;
			}

			// The target column is found by the binding's field name in the current row's table.
			DataColumn column = row.Table.Columns[binding.BindingMemberInfo.BindingField];

			bool IsEmptyData = false;

			if (ctrl is TextBox)
			{
				if (column.AllowDBNull && ctrl.Text.Trim() == string.Empty)
					IsEmptyData = true;
			}
			else if (ctrl is ComboBox)
			{
				// SelectedIndex below 1 counts as empty. This covers no selection (-1) and also
				// the first item (0), which is treated as a blank entry.
				if (column.AllowDBNull && ((ComboBox)ctrl).SelectedIndex < 1)
					IsEmptyData = true;
			}
			else if (ctrl is DateTimePicker)
			{
				if (column.AllowDBNull && !((DateTimePicker)ctrl).Checked)
					IsEmptyData = true;
			}
			else if (ctrl is UltraCalendarCombo)
			{
				// CheckBox and NumericUpDown have no empty case, so they always reach the
				// write-back branch.
				if (column.AllowDBNull && ((UltraCalendarCombo)ctrl).Value == DBNull.Value)
					IsEmptyData = true;
			}
			else if (ctrl is PictureBox)
			{
				if (column.AllowDBNull && (((PictureBox)ctrl).Image == null))
					IsEmptyData = true;
			}

			if (IsEmptyData)
			{
				// Nulls are set through the row's generated Is<Column>Null and Set<Column>Null
				// methods, found by name. For column Notes this calls IsNotesNull and then
				// SetNotesNull, so the row must be of a typed class that has them. The setter runs
				// only when the value is not already null.
				var IsNull = (bool)row.GetType().InvokeMember("Is" + column.ColumnName + "Null", System.Reflection.BindingFlags.InvokeMethod, null, row, null);
				if (!IsNull) row.GetType().InvokeMember("Set" + column.ColumnName + "Null", System.Reflection.BindingFlags.InvokeMethod, null, row, null);
				return;
			}
			else
			{
				// This check comes after the empty test, so these combo types pass silently when
				// empty and throw only when they hold a value.
				if(ctrl is ComboListPresenter || ctrl is ListSearchComboBox)
				{
					throw new NotSupportedException("Data binding not supported for ComboListPresenter/ListSearchComboBox");
				}
				if (ctrl is ComboBox) 
				{
					var combobox = (ComboBox)ctrl;

					// For Guid/string pair items, SelectedValue is set to the Guid key before
					// writing, so the row receives the key rather than the pair.
					if (combobox.SelectedItem is KeyValuePair<Guid, string>)
					{
						var kv = (KeyValuePair<Guid, string>)combobox.SelectedItem;
						combobox.SelectedValue = kv.Key;
						binding.WriteValue();
					}

					else if (combobox.SelectedItem is DataRowView)
					{
						// Tag names the column of the selected item that is compared with the
						// row's value. If Tag is null, nothing is written for a DataRowView
						// selection.
						if(combobox.Tag != null)
						{ 
							if (!row[column].ToString().Equals(((DataRowView)combobox.SelectedItem)[combobox.Tag.ToString()].ToString()))
							{
								binding.WriteValue();
							}
						}
					}
				}
				else if (ctrl is PictureBox)
				{
					binding.WriteValue();
				}
				else if (ctrl is CheckBox)
				{
					// An empty cell is read as false. For example, an empty cell with the box
					// unchecked writes nothing, but checking the box writes true.
					string val = row[column].ToString().Length == 0 ? "false" : row[column].ToString();
					if (!Boolean.Parse(val).Equals(((CheckBox)ctrl).Checked)) binding.WriteValue();
				}
				else
				{
					// The remaining controls are compared by text, and a write happens only when
					// the row's string form differs.
					if (!row[column].ToString().Equals(ctrl.Text)) binding.WriteValue();
				}
				//force update
				row.EndEdit();
			}
		}

		/// <summary>
		/// A null flag leaves that control kind unchanged, while true or false enables or disables
		/// it. Each control's state is recorded before any change is made.
		/// </summary>
		protected void DisableControls(ControlCollection controls, bool? textboxes, bool? comboboxes, bool? checkbox, bool? grids, bool? radiobuttons, bool? datetimepickers, bool? scanbox)
		{
			foreach (Control ctrl in controls)
			{
				_controlStateCache.Remember(ctrl);
				if (textboxes != null && ctrl is TextBox) TWUser.Instance.EnableControl(ctrl, (bool)textboxes);
				if (comboboxes != null && ctrl is ComboBox)
				{
					var listSearchComboBox = ctrl as ListSearchComboBox;
					if (listSearchComboBox != null)
					{
						// ListSearchComboBox uses its own SetEnabled instead of the shared TWUser
						// enabling.
						listSearchComboBox.SetEnabled((bool) comboboxes);
					}
					else
					{
						TWUser.Instance.EnableControl(ctrl, (bool) comboboxes);
					}
				}
				if (checkbox != null && ctrl is CheckBox) TWUser.Instance.EnableControl(ctrl, (bool)checkbox);
				if (grids != null && ctrl is Infragistics.Win.UltraWinGrid.UltraGrid)
				{
					var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)ctrl;
					// Enabling restores the grid's recorded permissions rather than turning them
					// all on, so a grid that never allowed deletes still does not.
					if ((bool)grids)
					{
						var state = _controlStateCache[ctrl];
						grid.DisplayLayout.Override.AllowAddNew = state.AllowAddNew;
						grid.DisplayLayout.Override.AllowUpdate = state.AllowUpdate;
						grid.DisplayLayout.Override.AllowDelete = state.AllowDelete;
					}
					else
					{
						grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
						grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
						grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
					}
				}
				if (radiobuttons != null && ctrl is RadioButton) TWUser.Instance.EnableControl(ctrl, (bool)radiobuttons);
				if (datetimepickers != null && (ctrl is DateTimePicker || ctrl is UltraCalendarCombo || ctrl is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)) TWUser.Instance.EnableControl(ctrl, (bool)datetimepickers);
				if (scanbox != null && ctrl is ctrScanBox) TWUser.Instance.EnableControl(ctrl, (bool)scanbox);
				// Scan boxes are handled as single units; their inner controls are never visited.
				if (!(ctrl is ctrScanBox)) DisableControls(ctrl.Controls, textboxes, comboboxes, checkbox, grids, radiobuttons, datetimepickers, scanbox);
			}
		}

		/// <summary>
		/// Sets the listed control kinds to thisState and recurses only into other controls, so
		/// controls inside a grid or button are not visited.
		/// </summary>
		protected static void ChangeControlState(Control thisControl, bool thisState, string exclusions)
		{
			foreach (Control ctrl in thisControl.Controls)
			{
				if (ctrl is TextBox || ctrl is ComboBox || ctrl is Button || ctrl is DateTimePicker || ctrl is CheckBox || ctrl is Infragistics.Win.UltraWinGrid.UltraGrid || ctrl is UltraCalendarCombo || ctrl is RadioButton)
				{
					if (ctrl is Infragistics.Win.UltraWinGrid.UltraGrid)
					{
						var grid = ctrl as Infragistics.Win.UltraWinGrid.UltraGrid;
						// Only band 0 headers are restyled, with their disabled colours copied
						// from the enabled header appearance. This happens whether or not the grid
						// is excluded.
						foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
						{
							column.Header.Appearance.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
							column.Header.Appearance.BackColorDisabled = grid.DisplayLayout.Override.HeaderAppearance.BackColor;
							column.Header.Appearance.BackColorDisabled2 = grid.DisplayLayout.Override.HeaderAppearance.BackColor2;
							column.Header.Appearance.ForeColorDisabled = grid.DisplayLayout.Override.HeaderAppearance.ForeColor;
						}
					}
					// Exclusion is a substring test on the exclusions string. With
					// "txtCode,btnSave", controls named txtCode, btnSave or Code are all excluded.
					if (exclusions.IndexOf(ctrl.Name) < 0)
					{
						TWUser.Instance.EnableControl(ctrl, thisState);
						// Text boxes are also made read-only when the state is false, and writable
						// again when it is true.
						if (ctrl is TextBox) ((TextBox)ctrl).ReadOnly = (!thisState);
					}
				}
				else { ChangeControlState(ctrl, thisState, exclusions); }
			}
		}

		protected static void ClearControls(ControlCollection controls)
		{
			ClearControls(controls, true, null);
		}

		protected static void ClearControls(ControlCollection controls, List<Control> nonClearableControls)
		{
			ClearControls(controls, true, nonClearableControls);
		}

		protected static void ClearControls(ControlCollection controls, bool recursive, List<Control> nonClearableControls)
		{
			foreach (Control ctrl in controls)
			{
				// A protected control keeps its own value, but its children are still visited and
				// cleared.
				bool isNonClearableControl = IsControlInList(ctrl, nonClearableControls);
				if (!isNonClearableControl)
				{
					 
					if (ctrl is TextBox) ((TextBox)ctrl).Text = string.Empty;
					if (ctrl is ComboBox) ((ComboBox)ctrl).SelectedIndex = -1;
					if (ctrl is CheckBox) ((CheckBox)ctrl).Checked = false;
					if (ctrl is RadioButton) ((RadioButton)ctrl).Checked = false;
					// A DateTimePicker is only cleared when it shows a checkbox, by unchecking it;
					// otherwise its date stays as it is.
					if (ctrl is DateTimePicker) if (((DateTimePicker)ctrl).ShowCheckBox) ((DateTimePicker)ctrl).Checked = false;

					if (ctrl is UltraCalendarCombo)
					{
						// Calendar and date editors that cannot hold null are reset to the current
						// date and time instead.
						if (((UltraCalendarCombo)ctrl).AllowNull)
							((UltraCalendarCombo)ctrl).Value = null;
						else
							((UltraCalendarCombo)ctrl).Value = DateTime.Now;
					}


					if (ctrl is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
					{
						if (((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ctrl).Nullable)
							((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ctrl).Value = null;
						else
							((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ctrl).Value = DateTime.Now;
					}
				}

				// The non-short-circuit & evaluates both sides, but recursion happens only when
				// recursive is true and the control is not a scan box.
				if (!(ctrl is ctrScanBox) & recursive) ClearControls(ctrl.Controls, recursive, nonClearableControls);
			}
		}

		private static bool IsControlInList(Control control, ICollection<Control> controls)
		{
			bool isInList = false;
			if (controls != null && controls.Count > 0)
			{
				// Static object.Equals is used, so a match means reference identity unless the
				// control type overrides Equals. A null or empty list matches nothing.
				isInList = (from c in controls where Equals(control, c) select c).Any();
			}
			return isInList;
		}

		static void ChangeDataSourceUpdateMode(ControlCollection ctrls, DataSourceUpdateMode mode)
		{
			foreach (Control ctrl in ctrls)
			{
				// Every binding on every descendant is switched, not just those on the top-level
				// controls.
				foreach (Binding b in ctrl.DataBindings)
				{
					b.DataSourceUpdateMode = mode;
				}

				ChangeDataSourceUpdateMode(ctrl.Controls, mode);
			}
		}

		protected void ChangeDataSourceUpdateMode(DataSourceUpdateMode mode)
		{
			ChangeDataSourceUpdateMode(Controls, mode);
		}

		protected static void ChangeControlUpdateMode(ControlCollection ctrls, ControlUpdateMode mode)
		{
			foreach (Control ctrl in ctrls)
			{
				foreach (Binding b in ctrl.DataBindings)
				{
					b.ControlUpdateMode = mode;
				}

				ChangeControlUpdateMode(ctrl.Controls, mode);
			}
		}

		protected void ChangeControlUpdateMode(ControlUpdateMode mode)
		{
			ChangeControlUpdateMode(Controls, mode);
		}

		public DialogResult ShowDialog(string caption, bool showControlBox = true)
		{
			return ShowDialog(caption, null, null, showControlBox);
		}

		public DialogResult ShowDialog(string caption, FormClosedEventHandler closedHandler, FormClosingEventHandler closingHandler, bool showControlBox = true)
		{
			// A new form is created on each call, and _dialogForm is replaced by it.
			_dialogForm = new Form { ControlBox = showControlBox };

			if (closedHandler != null) _dialogForm.FormClosed += closedHandler;
			if (closingHandler != null) _dialogForm.FormClosing += closingHandler;

			// The form's client area is sized to the control's current size before the control is
			// docked to fill it.
			_dialogForm.ClientSize = Size;
			_dialogForm.Controls.Add(this);
			_dialogForm.Text = caption;
			Dock = DockStyle.Fill;
			_dialogForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			_dialogForm.Icon = Properties.Resources.ValvoTo;
			_dialogForm.StartPosition = FormStartPosition.CenterParent;
			_dialogForm.MinimizeBox = false;
			_dialogForm.MaximizeBox = false;
			// This second border-style assignment replaces the earlier one, so the dialog ends up
			// fixed-size.
			_dialogForm.FormBorderStyle = FormBorderStyle.FixedDialog;

			_dialogForm.Shown += (s, e) => OnDialogShown();

			// Blocks until the form closes; DismissDialog or the caller-supplied handlers end it.
			var result = _dialogForm.ShowDialog();
			// The control is removed before the form is disposed, because disposing a form also
			// disposes its child controls, and this control must survive to be shown again.
			_dialogForm.Controls.Remove(this);
			_dialogForm.Dispose();
			return result;
		}

		protected virtual void OnDialogShown()
		{}

		protected DialogResult DismissDialog()
		{
			DialogResult res = DialogResult.None;
			if (_dialogForm != null)
			{
				// The result is read before Close, so it reflects the form's DialogResult at the
				// moment of dismissal.
				res = _dialogForm.DialogResult;
				_dialogForm.Close();
			}
			return res;
		}

		protected static void AddPrintMenu(ref UltraToolbarsManager mgr)
		{
			PopupMenuTool pmt = new PopupMenuTool("Print");
			pmt.SharedProps.Caption = "Print";
			pmt.SharedProps.AppearancesSmall.Appearance.Image = Share.Icons.toolBarIcons.print;

			ButtonTool btpAll = new ButtonTool("PrintAll");
			btpAll.SharedProps.Caption = "Print All";
			ButtonTool btpSel = new ButtonTool("PrintSelected");
			btpSel.SharedProps.Caption = "Print Selected";
			// Tools must be registered with the manager before they can be added to the toolbar
			// and popup by key.
			mgr.Tools.AddRange(new ToolBase[] { pmt, btpAll, btpSel });
			// The popup is placed on the first toolbar only, and the two print buttons appear
			// under it.
			mgr.Toolbars[0].Tools.AddTool("Print");
			pmt.Tools.AddToolRange(new[] { "PrintAll", "PrintSelected" });
		}

		protected static void SetAccessFields(DataRow dr)
		{
			// Sets both the created and the modified access fields.
			DataSetUtility.SetAccessFields(dr, true, true);
		}

		protected static void SetAccessFields(DataRow dr, bool? SetCreated, bool? SetModified)
		{
			DataSetUtility.SetAccessFields(dr, SetCreated, SetModified);
		}

		protected bool IsEntitledTo(string featureKey)
		{
			var userEntitlement = TWUser.Instance.GetEntitlement(featureKey);
			// A missing entitlement counts as allowed. Only an explicit not-entitled record blocks
			// access and shows the message.
			if(userEntitlement != null && !userEntitlement.Entitled)
			{
				var companyName = TWUser.Instance.OrgName;
				var productTier = TWUser.Instance.OrgProductTier;
				var message = "";
				// A cancelled contract takes priority over the feature-specific message.
				if (TWUser.Instance.IsOrgContractCancelled)
				{
					message = $"Your contract for {productTier} has been cancelled. Please contact the {companyName} ValvoTo administrator.";
				}
				else
				{
					message = $"Your product plan does not entitle you to use {userEntitlement.Description}. Please contact the {companyName} ValvoTo administrator to explore this feature.";
				}
					
				// The product tier serves as the message box caption.
				MessageBox.Show(this, message, productTier, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return false;
			}
			return true;
		}
	}
}
