/*
 * Binds a ctrCategories control to the tool category list and answers its category-state calls. It
 * fills the list with non-deleted items, reloads the control after a modal visibility dialog
 * closes, and issues numbers from the same master counter the template state uses.
 */
using System;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;


namespace GARMEVIO.Enterprise.Views.ListMaintenance.CategoryStates
{
    public class ToolCategoryState : ICategoryState, IDisposable
    {
        private readonly ctrCategories myControl;

        public ToolCategoryState(ctrCategories myControl)
        {
            this.myControl = myControl;
            // GetData fills whichever list the control holds, so the constructor must set it
            // first.
            myControl.ListItem = ListItemFactory.GetListItem(ListType.CategoriesTools);

        }

        public void GetData()
        {
            myControl.ListItem.Fill(null, true, Business.Lists.Share.ListOptions.NonDeleted, true);

        }

        public void ModifyVisibility()
        {
            var f = new frmVisibility(ListType.CategoriesTools);
            f.ShowDialog();
            // ShowDialog blocks, so LoadData runs only once the dialog has been closed.
            myControl.LoadData();
        }
        public string ItemType => "T";
        public string GetNextNumber()
        {
            // Tools and templates share the MasterCategoryNumber counter, so numbers from either come
            // from one sequence.
            return Ioc.Resolve<INumbers>().GetNextNumber(NumberType.MasterCategoryNumber).ToString();
        }

        public void UpdateLastNumberUsed(string lastNumber)
        {
            // Updating here also shifts the template sequence, since both states use
            // MasterCategoryNumber.
            Ioc.Resolve<INumbers>().UpdateLastNumberUsed(NumberType.MasterCategoryNumber, lastNumber);
        }
        public void Dispose()
        {
            myControl?.Dispose();
        }
    }
}
