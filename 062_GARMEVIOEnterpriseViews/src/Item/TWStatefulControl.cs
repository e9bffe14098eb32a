/*
 * A base user control for item detail views that carries the current model row, item row, asset
 * and view state, and a dirty flag. It also exposes three detail events that derived views raise
 * through the protected On methods. IsDirty and the public isDirty field share one value, and so
 * do MyState and the public myState field. AllowStockLevelChanges is worked out from both rows
 * each time it is read.
 */
using System;
using System.Windows.Forms;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.DSItem;
using System.Data;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasters;
using GARMEVIO.Enterprise.Views.Share.StateManagers;
using GARMEVIO.Enterprise.Business.Service;

namespace GARMEVIO.Enterprise.Views.Item
{
    public class TWStatefulControl : GARMEVIO.Enterprise.Views.Share.TWUserControl
    {
        public bool isDirty = false;

        public GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasters.MastersRow MasterRow
        {
            get { return _masterRow; }
            set { _masterRow = value; }
        }

        public GARMEVIO.Enterprise.Models.GenDataSets.Client.DSItem.ItemsRow ItemRow
        {
            get { return _itemRow; }
            set { _itemRow = value; }
        }

        public GARMEVIO.Enterprise.Models.Common.Asset Asset { get; set; }

        public GARMEVIO.Enterprise.Views.Item.State.IItemState MyState
        {
            get { return myState; }
            set { myState = value; }
            }

        /// <summary>
        /// Read this way: with no MasterRow the answer is false, and with an item row in the
        /// Detached state it is false. Otherwise the answer is whether itemType begins with "Q" or
        /// "M". The culture-aware StartsWith is case-sensitive, so itemType "M1" with a null item
        /// row gives true and "m1" gives false.
        /// </summary>
        public bool AllowStockLevelChanges
        {
            get
            {
                if (MasterRow == null)
                    return false;

                // A model record has no item row: its kind alone decides.
                if (_itemRow != null && _itemRow.RowState == DataRowState.Detached)
                    return false;
                else
                    return (MasterRow.itemType.StartsWith("Q") || MasterRow.itemType.StartsWith("M"));
            }
        }

        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }

        /// <summary>
        /// Derived views call this to notify listeners with this control as sender, and can
        /// override it to act around the raise.
        /// </summary>
        protected virtual void OnMasterChangeEvent(EventArgs e)
		{  
		    // If not registered for public event, go home 
		    if (MasterChangeEvent == null) return; 
		    MasterChangeEvent(this, e); 
		}

        protected virtual void OnSaveDetailEvent(EventArgs e)
		{  
		    // If not registered for public event, go home 
		    if (SaveDetailEvent == null) return; 
		    SaveDetailEvent(this, e); 
		}

        protected virtual void OnSavingDetailEvent(EventArgs e)
		{  
		    // If not registered for public event, go home 
		    if (SavingDetailEvent == null) return; 
		    SavingDetailEvent(this, e); 
		}

        /// <summary>
        /// Opens the attachments window modally for the current model's masterId, so MasterRow must
        /// be set first. The call blocks until the user closes the window.
        /// </summary>
        public virtual void ViewAttachments()
        {
            Attachments.ctrAttachments ctrAttach = new Attachments.ctrAttachments();
            ctrAttach.Init(this.MasterRow.masterId, false);
            ctrAttach.ShowDialog();
        }

        public void Activate()
        {
            // Hands this control to the inherited ActivateMyPane, so the pane that holds it is
            // brought forward.
            this.ActivateMyPane(this);
        }

        public event SavingDetailHandler SavingDetailEvent;

        public event SaveDetailHandler SaveDetailEvent;

        public event MasterChangeHandler MasterChangeEvent;       

        private GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasters.MastersRow _masterRow;
        private GARMEVIO.Enterprise.Models.GenDataSets.Client.DSItem.ItemsRow _itemRow;
        protected GARMEVIO.Enterprise.Views.Share.StateManagers.IStateManager stateManager;
        public GARMEVIO.Enterprise.Views.Item.State.IItemState myState;
	
    }

}
