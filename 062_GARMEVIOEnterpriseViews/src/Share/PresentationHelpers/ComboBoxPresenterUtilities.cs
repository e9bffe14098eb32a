/*
 * Builds a ComboBoxPresenter for a list type: the factory supplies the list, which is filled
 * before the presenter binds it, and the new presenter replaces the caller's reference.
 */
using System.Diagnostics;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers {

    public static class ComboBoxPresenterUtilities {

        #region Methods

        public static void UpdateByCurrentStockpoint(ref ComboBoxPresenter comboBoxPresenter, ListType listType, ComboBox comboBox, bool showBlank) {
            IListItem list = ListItemFactory.GetListItem(listType);
            // When the factory returns null, the ref argument keeps its previous presenter and
            // only a debug assertion fires.
            if (list != null) {
                list.Fill(null, true, ListOptions.All, true);
                comboBoxPresenter = new ComboBoxPresenter(list, comboBox, showBlank);
            }
            else {
                Debug.Fail("Could not get a valid list from list type passed in.");
            }
        }

        #endregion Methods
    }
}
