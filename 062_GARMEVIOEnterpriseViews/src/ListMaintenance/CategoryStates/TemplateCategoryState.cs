/*
 * Binds a ctrCategories control to the template category list and answers its category-state
 * calls. It fills the list with non-deleted items, reloads the control after a modal visibility
 * dialog closes, and hands out numbers from a counter it shares with tool categories.
 */
using System;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.ListMaintenance.CategoryStates
{
    internal class TemplateCategoryState : ICategoryState, IDisposable
    {
        private readonly ctrCategories myControl;

        public TemplateCategoryState(ctrCategories parent)
        {
            myControl = parent;
            // GetData fills whichever list the control holds, so the constructor must set it
            // first.
            myControl.ListItem = ListItemFactory.GetListItem(ListType.CategoriesTemplates);
        }

        public void GetData()
        {
            myControl.ListItem.Fill(null, true, Business.Lists.Share.ListOptions.NonDeleted, true);
        }

        public void ModifyVisibility()
        {
            var f = new frmVisibility(ListType.CategoriesTemplates);
            f.ShowDialog();
            myControl.LoadData();
        }
        public string ItemType => "A";

        public string GetNextNumber()
        {
            // Templates and tools share the MasterCategoryNumber counter, so numbers from either come
            // from one sequence.
            return Ioc.Resolve<INumbers>().GetNextNumber(NumberType.MasterCategoryNumber).ToString();
        }

        public void UpdateLastNumberUsed(string lastNumber)
        {
            // Writing the last number here also moves the sequence that tool categories draw from.
            Ioc.Resolve<INumbers>().UpdateLastNumberUsed(NumberType.MasterCategoryNumber, lastNumber);
        }
        public void Dispose()
        {
            // Disposes the control it was given, so disposing this state also disposes that
            // control.
            myControl?.Dispose();
        }
    }

}
