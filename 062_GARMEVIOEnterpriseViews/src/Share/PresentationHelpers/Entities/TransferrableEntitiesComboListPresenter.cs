/*
 * Entity search combo for transferrable entities. The constructor fixes ListType, and
 * FilledSearchDataTable supplies the rows for a search.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Views.Interfaces;
using ListType = GARMEVIO.Enterprise.Models.Common.E.ListType;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities
{
    public class TransferrableEntitiesComboListPresenter : TWEntitiesComboListPresenter
    {
        #region Constructors
		public TransferrableEntitiesComboListPresenter()
		{
		    ListType = ListType.TransferrableEntities;
		}
		#endregion

        #region Overridden Methods

        protected override System.Data.DataTable FilledSearchDataTable(TWEntitiesSearchInfo searchInfo)
        {
            TransferrableEntities transferrableEntities = (TransferrableEntities)ListItemFactory.GetListItem(ListType.TransferrableEntities);

            // Employee and location searches first fill with the formatted input. Every search
            // then fills with the original input, and RemoveRows and RemoveDuplicateEntities run
            // on the same DataTable before it is returned.
            if (searchInfo.IsEmployeeSearch || searchInfo.IsLocationSearch)
            {
                transferrableEntities.FillActiveByCurrent(searchInfo.FormattedInput, searchInfo.FormattedInput, false);
            }

            //Both search types we will follow up with exact search
            transferrableEntities.FillActiveByCurrent(searchInfo.OriginalInput, searchInfo.OriginalInput, false);
            RemoveRows(transferrableEntities.DataTable, searchInfo);
            RemoveDuplicateEntities(transferrableEntities.DataTable);
                
            return transferrableEntities.DataTable;
        }
        #endregion
    }
}
