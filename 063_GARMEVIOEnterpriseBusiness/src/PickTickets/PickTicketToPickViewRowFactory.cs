/*
 * Builds one new to-pick view row for a master item on a pick ticket, filling its descriptive
 * columns from the master record and from the category, manufacturer and entity lists returned by
 * ListItemFactory. The private constructor leaves the static Create as the only way to use the
 * class.
 */
using System;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;


namespace GARMEVIO.Enterprise.Business.PickTickets
{
    /// <summary>
    /// Contains logic related to the PickTicketToPickViewRowFactory class.
    /// </summary>
    public class PickTicketToPickViewRowFactory
    {
        #region Private Functions
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PickTicketToPickViewRowFactory"/> class.
        /// </summary>
        private PickTicketToPickViewRowFactory()
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Creates the specified master id.
        /// </summary>
        /// <param name="masterId">The master id.</param>
        /// <param name="pickFromId">The pick from id.</param>
        /// <param name="pickTicketId">The pick ticket id.</param>
        /// <returns></returns>
        public static dsPickTicketToPickView.PickTicketToPickViewRow Create(Guid masterId, Guid pickFromId, Guid pickTicketId)
        {
            // Each call fetches the lookup lists and creates new Description and Masters helpers,
            // even when the manufacturer list ends up unused.
            var categoryList = (CatergoriesMasters)ListItemFactory.GetListItem(ListType.CategoriesMasters);
            var descrip = new Description();
            var mstrInfo = new Masters();
            var manufList = (Manufacturer)ListItemFactory.GetListItem(ListType.Manufacturers);
            var entityList = (Lists.Entities)ListItemFactory.GetListItem(ListType.Entities);
            var dataSet = new dsPickTicketToPickView();
            // NewPickTicketToPickViewRow returns a detached row with the table's schema and
            // defaults; it is returned without being added to dataSet.PickTicketToPickView, so the
            // caller must add or import it.
            var row = dataSet.PickTicketToPickView.NewPickTicketToPickViewRow();
            // The category and description ids are cast to Guid without a check, so Create fails
            // for a master lacking either; only the manufacturer id may be missing.
            var catId = mstrInfo.GetCategoryId(masterId);
            var descId = mstrInfo.GetDescriptionId(masterId);
            var manfDescId = mstrInfo.GetManufacturerId(masterId);
            row.category = categoryList.GetDescription((Guid)catId);
            row.description = descrip.GetDescription((Guid)descId);
            row.descriptionId = (Guid)descId;

            // With no manufacturer id, the manufacturer column keeps the row's default value.
            if (manfDescId != null)
            {
                row.manufacturer = manufList.GetDescription((Guid)manfDescId);
            }

            row.masterId = masterId;
            row.masterNumber = mstrInfo.GetMasterNumber(masterId);
            row.model = mstrInfo.GetModel(masterId);
            row.itemType = mstrInfo.GetItemType(masterId);
            // A new line id on every call keeps two rows made for the same master on the same
            // ticket distinct.
            row.lineId = Guid.NewGuid();
            // The organization comes from the current user, not from any argument.
            row.orgId = TWUser.Instance.OrgId;
            row.isGeneric = false;
            row.pickTicketId = pickTicketId;
            row.requiredQty = 1; //default required qty
            row.pickFromId = pickFromId;
            row.pickFromDescription = entityList.GetDescription(pickFromId);
            return row;
        }
    }
}
