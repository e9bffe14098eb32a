/*
 * Base for detail panels tied to an IItemDetail owner. The owner's saving, save and master-change
 * events are routed to overridable latch, save and clear/load steps. Loading is lazy: a master
 * change clears the panel and marks its data stale, and Render reloads only while the control is
 * visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    public class DetailSubControl : TWUserControl
    {
        private IItemDetail _owner;
        protected IItemDetail Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                // A null owner is ignored, so any earlier owner and its event subscriptions stay
                // in place.
                if (value == null) return;

                _owner = value;
                _owner.SaveDetailEvent += new SaveDetailHandler(OnSaveDetailEvent);
                _owner.SavingDetailEvent += new SavingDetailHandler(OnSavingDetailEvent);
                _owner.MasterChangeEvent += new MasterChangeHandler(OnMasterChangeEvent);
            }
        }

        protected bool HasMasterChanged { get; set; }

        protected DetailSubControl()
        {
            // Starts stale so that the first Render while visible performs the initial LoadData.
            HasMasterChanged = true;
        }

        protected DetailSubControl(IItemDetail owner) : this()
        {
            Owner = owner;
        }

        public void Render()
        {
            if (this.IsVisible && this.HasMasterChanged)
            {
                // The flag is cleared before loading, so a Render reached again from inside
                // LoadData does not reload a second time.
                this.HasMasterChanged = false;
                this.LoadData();
            }
        }

        protected virtual void SaveData()
        {
            // SaveData, ClearData and LoadData have no base behavior, so a subclass that omits an
            // override throws when that step is reached.
            throw new NotImplementedException("Subclass must override");
        }

        protected virtual void ClearData()
        {
            throw new NotImplementedException("Subclass must override");
        }

        protected virtual void LoadData()
        {
            throw new NotImplementedException("Subclass must override");
        }

        protected virtual void LatchData()
        {
            /* this is separate from save so the UI layer can pass form data to
             * the data model without saving */
        }

        private void OnMasterChangeEvent(object sender, EventArgs e)
        {
            ClearData();
            this.HasMasterChanged = true;
            // If the control is hidden, Render does nothing here, and the reload waits for a later
            // Render while visible.
            this.Render();
        }

        private void OnSaveDetailEvent(object sender, EventArgs e)
        {
            SaveData();
        }

        private void OnSavingDetailEvent(object sender, EventArgs e)
        {
            LatchData();
        }
    }
}
