using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.StateManagers
{
   /// <summary>State Manager class that is responsible for incorporating the UI
   /// behavior to the state behavior of the form.
   /// </summary>
    public class DetailStateManager : StateMangerBase, IStateManager
    {
        #region Constructors
        /// <summary>Constructor taking an IDetail as its input. It stores
        /// a reference of the IDetail that the stateManager is managing.
        /// </summary>
        /// <param name="detail">The IDetail that the StateManager is managing.</param>
        public DetailStateManager(IDetail detail)
        {
            _detail = detail;
        }
        #endregion

        #region IStateManager Members

        /// <summary>
        /// Returns true when the form may be left, either because it was clean, saved or discarded.
        /// Returns false when the user cancels.
        /// </summary>
        public bool CleanForm()
        {
            return CleanForm(true);
        }

        public bool CleanForm(bool permited)
        {
            // Without permission, unsaved changes are dropped silently and the form is treated as
            // clean.
            if (!permited)
            {
                _detail.IsDirty = false;
                return true;
            }

            if (!_detail.IsDirty)
        {
                return true;
            }

            // Brings the form forward so the user knows which form the save prompt refers to.
            _detail.Activate();

            DialogResult result = PromptUser();
            if (result == DialogResult.Yes)
            {
                // Any exception from Save propagates and leaves the form dirty.
                _detail.Save(false);
                _detail.IsDirty = false;
                return true;
            }
            else if (result == DialogResult.No)
            {
                _detail.IsDirty = false;
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Private Methods
        private static DialogResult PromptUser()
        {
            DialogResult result = MessageBox.Show("Would you like to save your changes?", "Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return result;
        }
        #endregion

        #region Private Variables

        private readonly IDetail _detail;

        #endregion
    }
}
