/*
 * Dialog for choosing favourites. The left list shows every catalogue entry the current user is
 * both entitled to and permitted to open. The right list shows the rows of the supplied favourites
 * table that are not deleted. Select adds a row to that table and Unselect deletes one, while OK
 * and Cancel only close the dialog with a result. FavoriteListItem wraps an entry name and, for
 * table rows, the row's id as its tag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites {
	public class FavoritesDialog : Form {
		private GARMEVIO.Enterprise.Business.Favorites _favorites;
		private GARMEVIO.Enterprise.Business.Module _module;
		private ListBox lbxMain;
		private Button btnCancel;
		private ListBox lbxSelected;
		private Button btnSelect;
		private Button btnUnSelect;
		private Label label1;
		private Label label2;
		private Button btnOK;
		private Panel panel1;
		private IContainer components = null;

		/// <summary>
		/// The list boxes are created before they are filled, and the favourites table is stored
		/// before UpdateRight reads it.
		/// </summary>
		public FavoritesDialog(GARMEVIO.Enterprise.Business.Favorites favorites, GARMEVIO.Enterprise.Business.Module module) {
			this.InitializeComponent();
			new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
			_favorites = favorites;
			_module = module;
			this.UpdateLeft();
			this.UpdateRight();
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOK_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Does nothing when nothing is selected or when a live row already holds the entry's nav
		/// key, so each entry appears at most once among the undeleted rows. The new row gets a
		/// fresh id, the module, the current user's id and a sorting key of one past the table's
		/// row count; deleted rows still in the table count too, so with 3 rows it gets 4.
		/// </summary>
		private void btnSelect_Click(object sender, EventArgs e) {
			if (lbxMain.SelectedItem == null) {
				return;
			} else {
				var selected = (FavoriteListItem)lbxMain.SelectedItem;
				Favorite fav = FavoritesCollection.Instance.GetByName(selected.Name);
				foreach (dsFavorites.FavoritesRow existing in _favorites.DataTable) {
					if ((existing.RowState & DataRowState.Deleted) == 0 && Equals(existing.navKey, fav.NavKey)) {
						return;
					}
				}

				// Add to database
				dsFavorites.FavoritesRow newRow = _favorites.DataTable.NewFavoritesRow();
				newRow.favoriteId = Guid.NewGuid();
				newRow.navKey = fav.NavKey;
				newRow.moduleId = (byte)_module;
				newRow.sortingKey = _favorites.DataTable.Rows.Count + 1;
				newRow.userId = TWUser.Instance.EntityId;
				_favorites.DataTable.AddFavoritesRow(newRow);
				LatchSortingOrder();

				// Add to selected list
				this.UpdateRight();
			}
		}

		/// <summary>
		/// Writes each right-hand item's position into its row's sortingKey, finding the row by the
		/// Guid in the item's tag; the first item gets 0, the second 1.
		/// </summary>
		private void LatchSortingOrder() {
			for (int row = 0; row < lbxSelected.Items.Count; row++) {
				var item = (FavoriteListItem)lbxSelected.Items[row];
				dsFavorites.FavoritesRow fav = _favorites.DataTable.FindByfavoriteId((Guid)item.Tag);
				fav.sortingKey = row;
			}
		}

		/// <summary>
		/// Finds the row behind the selected item by the id in its tag and deletes it, then
		/// rebuilds the right list without it.
		/// </summary>
		private void btnUnSelect_Click(object sender, EventArgs e) {
			if (lbxSelected.SelectedItem == null) {
				return;
			} else {
				var selected = (FavoriteListItem)lbxSelected.SelectedItem;
				var fav = _favorites.DataTable.FindByfavoriteId((Guid)selected.Tag);
				fav.Delete();
				this.UpdateRight();
			}
		}

		/// <summary>
		/// Rebuilds the left list from the whole catalogue, keeping an entry only when both the
		/// entitlement check and the navigation permission check pass.
		/// </summary>
		private void UpdateLeft() {
			lbxMain.Items.Clear();
			foreach (Favorite favorite in FavoritesCollection.Instance) {
				if (IsEntitledTo(favorite) && IsPermitted(favorite)) {
					lbxMain.Items.Add(new FavoriteListItem(favorite));
				}
			}
		}

		/// <summary>
		/// Entries in the three listed modules need the matching entitlement; any other module is
		/// allowed.
		/// </summary>
		private bool IsEntitledTo(Favorite f) {
			switch (f.Module) {
				case Module.BillingAndJobCosting:
					return TWUser.Instance.IsEntitledTo("JC_And_B");
				case Module.ServiceAndCalibration:
					return TWUser.Instance.IsEntitledTo("S_And_C");
				case Module.PurchasingAndReceiving:
					return TWUser.Instance.IsEntitledTo("P_And_R");
				default:
					return true;
			}
		}

		private bool IsPermitted(Favorite f) {
			return TWUser.Instance.Permitted(f.NavConstant);
		}

		private void UpdateRight() {
			lbxSelected.Items.Clear();
			foreach (dsFavorites.FavoritesRow row in _favorites.DataTable) {
				// A deleted row stays in the table until changes are accepted, and its fields can
				// no longer be read, so it is skipped rather than listed, as is a row whose entry
				// is no longer in the catalogue.
				if ((row.RowState & DataRowState.Deleted) != 0 || FavoritesCollection.Instance[row.navKey] == null) {
					continue;
				}
				lbxSelected.Items.Add(new FavoriteListItem(row));
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.lbxMain = new System.Windows.Forms.ListBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lbxSelected = new System.Windows.Forms.ListBox();
			this.btnSelect = new System.Windows.Forms.Button();
			this.btnUnSelect = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbxMain
			// 
			this.lbxMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.lbxMain.FormattingEnabled = true;
			this.lbxMain.Location = new System.Drawing.Point(15, 25);
			this.lbxMain.Name = "lbxMain";
			this.lbxMain.Size = new System.Drawing.Size(164, 225);
			this.lbxMain.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(328, 281);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lbxSelected
			// 
			this.lbxSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbxSelected.FormattingEnabled = true;
			this.lbxSelected.Location = new System.Drawing.Point(239, 25);
			this.lbxSelected.Name = "lbxSelected";
			this.lbxSelected.Size = new System.Drawing.Size(164, 225);
			this.lbxSelected.TabIndex = 0;
			// 
			// btnSelect
			// 
			this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnSelect.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Bold,
						System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSelect.Location = new System.Drawing.Point(3, 15);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(35, 35);
			this.btnSelect.TabIndex = 2;
			this.btnSelect.Text = "®";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// btnUnSelect
			// 
			this.btnUnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnUnSelect.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Bold,
						System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnUnSelect.Location = new System.Drawing.Point(3, 56);
			this.btnUnSelect.Name = "btnUnSelect";
			this.btnUnSelect.Size = new System.Drawing.Size(35, 35);
			this.btnUnSelect.TabIndex = 2;
			this.btnUnSelect.Text = "¬";
			this.btnUnSelect.UseVisualStyleBackColor = true;
			this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Avalable:";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(236, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Selected:";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(247, 281);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnUnSelect);
			this.panel1.Controls.Add(this.btnSelect);
			this.panel1.Location = new System.Drawing.Point(190, 47);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(43, 103);
			this.panel1.TabIndex = 4;
			// 
			// FavoritesDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(415, 316);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lbxSelected);
			this.Controls.Add(this.lbxMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FavoritesDialog";
			this.Text = "Favorites Manager";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// Display item for both lists: ToString supplies the shown text, and Favorite looks the entry
	/// up by name again on every read. The row constructor tags the item with the row's favoriteId,
	/// which Unselect and LatchSortingOrder cast back to a Guid; items built from a catalogue entry
	/// have a null tag.
	/// </summary>
	public class FavoriteListItem {
		private string _name;
		private object _tag;

		public Favorite Favorite { get { return FavoritesCollection.Instance.GetByName(_name); } }
		public string Name { get { return _name; } }
		public object Tag { get { return _tag; } }

		public FavoriteListItem(Favorite f)
		: this(f.Name, null) {;}
		public FavoriteListItem(dsFavorites.FavoritesRow row)
		: this(FavoritesCollection.Instance[row.navKey].Name, row.favoriteId) {;}
		public FavoriteListItem(string name)
		: this(name, null) {;}
		public FavoriteListItem(string name, object tag) {
			_name = name;
			_tag = tag;
		}

		public override string ToString() {
			return _name;
		}
	}
}
