/*
 * Binds a ctrCategories control to the material category list and answers its category-state
 * calls. GetData fills non-deleted items, ModifyVisibility runs a modal visibility dialog and then
 * reloads the control, and the number methods read and advance a material-only counter.
 */
using System;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.ListMaintenance.CategoryStates
{
    public class MaterialCategoryState : ICategoryState, IDisposable
    {
        private readonly ctrCategories myControl;
        public MaterialCategoryState(ctrCategories myControl)
        {
            this.myControl = myControl;
            // GetData fills whichever list the control holds, so the constructor must set it
            // first.
            myControl.ListItem = ListItemFactory.GetListItem(ListType.CategoriesMaterials);

        }

        public void GetData()
        {
            myControl.ListItem.Fill(null, true, Business.Lists.Share.ListOptions.NonDeleted, true);

        }

        public void ModifyVisibility()
        {
            var f = new frmVisibility(ListType.CategoriesMaterials);
            f.ShowDialog();
            myControl.LoadData();
        }
        public string ItemType => "M";
        public string GetNextNumber()
        {
            // Uses the MaterialCategoryNumber counter.
            return Ioc.Resolve<INumbers>().GetNextNumber(NumberType.MaterialCategoryNumber).ToString();
        }

        public void UpdateLastNumberUsed(string lastNumber)
        {
            Ioc.Resolve<INumbers>().UpdateLastNumberUsed(NumberType.MaterialCategoryNumber, lastNumber);
        }

        /// <summary>
        /// Disposes the control handed in, so disposing this state also disposes that control.
        /// </summary>
        public void Dispose()
        {
            myControl?.Dispose();
        }
    }
}
