/*
 * Lets the user pick a list table, move some of its rows into a merge list, check one row to keep,
 * and start a server job that folds the other rows into it. Init fills lvTables from the per-list
 * display settings. Selecting a table stores its settings in lvReplaceThis.Tag, and every other
 * method reads them from there. AddRows and RemoveRows move rows between the two lists.
 * btnMerge_Click turns the merge list into Guids, calls MergeRows, then reloads the source rows.
 * The selection, change and check handlers are only attached in Init, so Init must run before the
 * control is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.AsyncJob;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
	public partial class ctrDataMerge : TWUserControl
	{
		public ctrDataMerge()
		{
			InitializeComponent();

			Ioc.Resolve<ILog>().Debug("Show data merge");

			BindMe();

			btnAdd.Click += (s, e) => AddRows();
			// The parent is cast directly to Form, so this control must sit straight inside a Form
			// for Close to work.
			btnClose.Click += (s, e) => ((Form)Parent).Close();
			btnRemove.Click += (s, e) => RemoveRows();
			lvReplaceThis.DoubleClick += (s, e) => AddRows();
			lvReplaceWith.DoubleClick += (s, e) => RemoveRows();
		}

		/// <summary>
		/// Holds one entry per list type that has display settings; Init fills it and then sorts
		/// it.
		/// </summary>
		private readonly List<ListDisplaySettings> _tableDisplaySettings = new List<ListDisplaySettings>();


		#region public methods

		public void Init(WorkItem workitem)
		{
			lvTables.CheckBoxes = false;
			lvTables.FullRowSelect = true;
			lvTables.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			lvTables.HoverSelection = false;
			lvTables.MultiSelect = false;
			lvTables.View = View.Details;
			lvTables.VirtualMode = false;
			lvTables.HideSelection = false;
			lvTables.SelectedIndexChanging += lvTables_SelectedIndexChanging;
			lvTables.SelectedIndexChanged += lvTables_SelectedIndexChanged;

			// Clear removes the columns as well as the items, so the single column is added again
			// afterwards.
			lvTables.Clear();
			lvTables.Columns.Add("colTable", "Table Name");

			lvReplaceWith.ItemCheck += lvReplaceWith_ItemCheck;

			initDisplaySettings();

			//sort
			_tableDisplaySettings.Sort(new ListDisplaySettings.ListDisplaySettingsSorter());

			foreach (var d in _tableDisplaySettings)
			{
				var li = new ListViewItem();
				li.Text = d.DisplayName;
				// The settings object rides on the item so that lvTables_SelectedIndexChanged can
				// read it back.
				li.Tag = d;

				lvTables.Items.Add(li);
			}

			lvTables.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
		}
		#endregion


		#region private functions

		private void AddRows()
		{
			var settings = (ListDisplaySettings)lvReplaceThis.Tag;
			foreach (ListViewItem item in lvReplaceThis.SelectedItems)
			{
				// Rows whose ID column value already appears in the merge list are skipped, so
				// each record is listed at most once.
				if (lvReplaceWith.Items.Cast<ListViewItem>().Any(w => ((DataRow)w.Tag)[settings.IDColumn].Equals(((DataRow)item.Tag)[settings.IDColumn])))
				{
					continue;
				}
				// The new item shares the source DataRow as its Tag, which _ToGuid later reads to
				// get the ID.
				var li = new ListViewItem
				{
					Text = ((DataRow)item.Tag)[settings.PrimaryUserColumn].ToString(), 
					Tag = item.Tag
				};
				lvReplaceWith.Items.Add(li);
			}
		}

		private void btnMerge_Click(object sender, EventArgs e)
		{
			if (lvReplaceWith.Items.Count == 0)
			{
				MessageBox.Show(@"You must have at least one item selected to merge.", @"Unable to continue...",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// lvReplaceWith_ItemCheck keeps at most one item checked, but this check also rejects
			// the case where none is checked.
			if (lvReplaceWith.CheckedItems.Count != 1)
			{
				MessageBox.Show(
					@"You must have one merging item checked as primary.  This item will be the only one left after the data merge is complete.",
					@"Unable to continue...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			var settings = (ListDisplaySettings)lvReplaceThis.Tag;
			var keepThis = _ToGuid(settings, lvReplaceWith.CheckedItems[0]);
			var replaceThese = new List<Guid>();
			// Every unchecked item is merged away. With four items and one checked, three Guids go
			// into replaceThese.
			foreach (ListViewItem li in lvReplaceWith.Items)
			{
				if (!li.Checked)
				{
					replaceThese.Add(_ToGuid(settings, li));
				}
			}

			MergeRows(settings, replaceThese, keepThis);

			// The source list is reloaded with no filter so that rows removed by the merge
			// disappear from it.
			DisplayData(lvReplaceThis, (ListDisplaySettings)lvReplaceThis.Tag, String.Empty);
			lvReplaceWith.Items.Clear();
		}

		/// <summary>
		/// Rebuilds the list's columns from DisplayColumns, using each key as the header text and
		/// each value as the row column. It then fills the data source and adds one item per row. A
		/// row is kept when the filter is empty, or when its PrimaryUserColumn value contains the
		/// filter, ignoring case. For example, filter "ab" keeps "Tab".
		/// </summary>
		private static void DisplayData(ListView lv, ListDisplaySettings settings, string filter)
		{
			lv.Clear();

			foreach (var kp in settings.DisplayColumns)
			{
				var ch = new ColumnHeader { Text = kp.Key, Tag = kp.Value };
				lv.Columns.Add(ch);
			}

			// Only these three display names get an extra where clause; every other list is filled
			// with a null filter.
			var listFilter = settings.DisplayName == "Locations" ? " TWEntities.stockPoint = 0 " :
					settings.DisplayName == "Stock Locations" ? " TWEntities.stockPoint = 1 AND TWEntities.parentId IS NOT NULL " :
					settings.DisplayName == "Employees" ? " TWEntities.username IS NULL " :
					null;
					
			settings.DataSource.Fill(listFilter, true, ListOptions.Active, true);

			foreach (DataRow r in settings.DataSource.DataTable.Rows)
			{
				var li = new ListViewItem { Tag = r };

				bool firstColumn = true;
				bool isPrimary = true;

				foreach (var kp in settings.DisplayColumns)
				{
					// The first display column becomes the item text and the rest become subitems;
					// both branches apply the same filter test.
					if (firstColumn)
					{
						if ((settings.PrimaryUserColumn == kp.Value) &&
							!r[kp.Value].ToString().ToUpper().Contains(filter.ToUpper()))
						{
							isPrimary = false;
						}
						li.Text = r[kp.Value].ToString().Trim();
						
					}
					else
					{
						if ((settings.PrimaryUserColumn == kp.Value) &&
							!r[kp.Value].ToString().ToUpper().Contains(filter.ToUpper()))
						{
							isPrimary = false;
						}
						li.SubItems.Add(r[kp.Value].ToString().Trim());
					}
					firstColumn = false;
				}
				
				if (isPrimary || String.IsNullOrEmpty(filter))
				{
					lv.Items.Add(li);
				} 
			}
			lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
		}

		private void initDisplaySettings()
		{
			foreach (E.ListType listType in
					Enum.GetValues(typeof(E.ListType)))
			{
				var settings = ListDisplaySettingsFactory.GetListDisplaySettings(listType);

				if (settings != null)
				{
					_tableDisplaySettings.Add(settings);
				}
			}
		}

		/// <summary>
		/// Detaching the handler stops the unchecking and checking done here from raising ItemCheck
		/// again. The clicked item ends up as the only checked one.
		/// </summary>
		private void lvReplaceWith_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			lvReplaceWith.ItemCheck -= lvReplaceWith_ItemCheck;

			foreach (ListViewItem li in lvReplaceWith.CheckedItems)
			{
				li.Checked = false;
			}
			lvReplaceWith.Items[e.Index].Checked = true;

			lvReplaceWith.ItemCheck += lvReplaceWith_ItemCheck;
		}

		private void lvTables_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvTables.SelectedItems.Count > 0)
			{
				var settings = (ListDisplaySettings)((ListView)sender).SelectedItems[0].Tag;
				lvReplaceThis.Tag = settings;
				DisplayData(lvReplaceThis, settings, String.Empty);
			}
			else
			{
				lvReplaceThis.Clear();
			}
		}

		private void lvTables_SelectedIndexChanging(object sender, ItemChangingEventArgs e)
		{
			// Clearing the merge list before the table changes keeps rows from different tables
			// from being merged together.
			if (lvReplaceWith.Items.Count > 0)
			{
				lvReplaceWith.Items.Clear();
			}
		}

		private static void MergeRows(ListDisplaySettings settings,
			List<Guid> replaceThese, Guid replaceWith)
		{
			var dataConversionService = Ioc.Resolve<IDataConversionService>();
			// Starts the merge job on the service, then shows its progress. The data source is
			// recached only when the dialog returns OK.
			Guid jobId = dataConversionService.BeginMergeRowsJob(MakePrincipal(), UserInfo.OrgId, settings.TableName,
				settings.IDColumn, replaceThese, replaceWith, UserInfo.EntityId);
			var pg = new AsyncJobProgressDialog(jobId, "Merging Data " + settings.TableName, true, null, null, false);
			if (pg.ShowDialog() == DialogResult.OK)
			{
				settings.DataSource.Recache(TWUser.Instance.OrgId);
			}
		}

		private void RemoveRows()
		{
			foreach (ListViewItem li in lvReplaceWith.SelectedItems)
			{
				lvReplaceWith.Items.Remove(li);
			}
		}

		private static Guid _ToGuid(ListDisplaySettings settings, ListViewItem item)
		{
			// Parses the ID column's text as a Guid; text that is not in Guid format makes the
			// constructor throw.
			return new Guid(((DataRow)item.Tag)[settings.IDColumn].ToString());
		}

		private static Principal MakePrincipal()
		{
			var user = new AuthenticatedUser
			{
				OrgId = UserInfo.OrgId,
				CurrentStockpointId = UserInfo.CurrentStockpointId,
				EmployeeId = UserInfo.EntityId
			};

			// The same user object serves as both the acting and the logged-in identity.
			return new Principal { ActingAs = user, LoggedInAs = user };
		}

		#endregion
	}
}
