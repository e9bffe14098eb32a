using System.Linq;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public partial class ComboListPresenter
    {
        /// <summary>
        /// Looks up typed text that matched no entry. An entry of the list with that text is
        /// selected; otherwise the list's search picks the first match, which is added and
        /// selected. With no match the selection is cleared and shaded as invalid.
        /// </summary>
        private void Search()
        {
            if (ItemsList == null || SelectedIndex != -1 || string.IsNullOrWhiteSpace(Text))
            {
                return;
            }

            var typed = Text.Trim();
            var listed = ItemsList.FirstOrDefault(i => string.Equals(i.Key, typed, System.StringComparison.OrdinalIgnoreCase));
            if (listed != null)
            {
                SelectedItem = listed;
                return;
            }

            var found = new ListSearchProvider(ListType).Search(typed).FirstOrDefault();
            if (found == null)
            {
                IndicateInvalidSelection();
                return;
            }
            TryAddItem(found.Value);
        }
    }
}
