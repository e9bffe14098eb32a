using System;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Interfaces;
using ListType = GARMEVIO.Enterprise.Models.Common.E.ListType;
using DescriptionType = GARMEVIO.Enterprise.Models.Common.E.DescriptionType;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities
{
    /// <summary>
    /// Infragistics combo editor listing service request descriptions; the blank row comes from
    /// the Description collection, not from this control.
    /// </summary>
    public class UltraDescriptionPresenter : UltraComboEditor, IListItemAddedObserver
    {
        #region Design Time Properties

        [Category("List Settings")]
        public bool AddBlankOption { get; set; }

        #endregion

        #region Properties

        protected virtual bool BlankRowSelected
        {
            get { return this.SelectedIndex == 0 && this.AddBlankOption; }
        }

        public Guid? SelectedValue
        {
            set
            {
                if(value == null)
                {
                    this.Text = string.Empty;
                    this.SelectedIndex = -1;
                }
                else
                {
                    foreach (ValueListItem item in this.Items)
                    {
                        // Items whose DataValue is null or not a Guid never match.
                        if ((item.DataValue as Guid?) == value)
                        {
                            this.SelectedItem = item;
                            break;
                        }
                    }
                }
            }
            get 
            {  
                // Only the blank row returns null, not the first row
                // of a combo without a blank row
                if (BlankRowSelected || this.SelectedIndex == -1)
                {
                    return null;
                }
                
                // The cast throws if Value is null or not a Guid, such as a row whose id is
                // DBNull.
                return (Guid)this.Value; 
            }
        }

        public new string Text
        {
            get
            {
                // Only the blank row returns an empty string, not the
                // first row of a combo without a blank row
                if (this.BlankRowSelected)
                {
                    return string.Empty;
                }
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        #endregion

        #region Constructors

        public UltraDescriptionPresenter()
        {
            AddBlankOption = true;
            ListItemAddedSubject.Instance.Register(this);
        }

        #endregion

        #region Class Methods

        public void ListChangedNotification(object sender, ListType? e)
        {
            if (e.HasValue && e.Value == ListType.Descriptions)
            {
                Reload();
            }
        }

        public void FireListChangeEvent(object sender, ListType listType)
        {
            ListItemAddedSubject.Instance.NotifyListChanged(sender, ListType.Descriptions);
        }

        /// <summary>
        /// Fires when control is created
        /// </summary>
        protected override void OnCreateControl()
        {
            if (!this.DesignMode)
            {
                this.Reload();
            }
            base.OnCreateControl();
        }

        /// <summary>
        /// Loads the service request descriptions into the list
        /// </summary>
        public void Reload(Guid? descriptionId = null)
        {
            Description allDescriptions = new Description();
            allDescriptions.GetAllDescriptions(false);
            if (this.AddBlankOption)
            {
                // The blank row is added to the collection before filtering by type, so it must
                // survive GetByType to appear.
                allDescriptions.AddBlankRowToCollection();
            }
            var descriptionTable = allDescriptions.GetByType(DescriptionType.ServiceRequest, true, descriptionId);

            // Give rows without an id an empty description so the user is presented with a genuinly empty row
            // Force the blank row to have a space so it is visibly selectable
            for (int i = 0; i < descriptionTable.Table.Rows.Count; i++)
            {
                Guid? desciptionIdCompare = descriptionTable.Table.Rows[i]["descriptionId"] as Guid?;
                if (!desciptionIdCompare.HasValue)
                {
                    descriptionTable.Table.Rows[i]["description"] = string.Empty;
                    continue;
                }
                // The blank row has the empty Guid as id; its single space makes it a selectable
                // item with visible height.
                if (desciptionIdCompare == new Guid())
                {
                    descriptionTable.Table.Rows[i]["description"] = " ";
                }
            } 

            this.DataSource = descriptionTable;
            // Turns on formatting of the filtered items in the drop-down list.
            this.Items.ValueList.FormatFilteredItems = DefaultableBoolean.True;
            this.DisplayMember = allDescriptions.DataTable.descriptionColumn.ColumnName;
            this.ValueMember = allDescriptions.DataTable.descriptionIdColumn.ColumnName;
        }

        #endregion
    }
}
