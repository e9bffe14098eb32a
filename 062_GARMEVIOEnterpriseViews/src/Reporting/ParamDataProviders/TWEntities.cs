/*
 * Supplies entities for a report parameter, loaded through the entities list item and optionally
 * headed by an " -- All -- " row. On the first Data read the list item is filled, the placeholder
 * is added if it is wanted and missing, and the table's default view is sorted by DisplayMember
 * and cached. Every later read returns that cached view until Clear drops it, and the next read
 * fills the list again.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsEntityView;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    class twEntities : IParamDataProvider
    {
        private DataView _dv;
        private string _displayMemeber;
        private string _valueMember;
        private IListItem _bolEntities;

        /// <summary>
        /// Created on first use and kept for the provider's lifetime, so Clear does not replace it.
        /// </summary>
        public IListItem ListItem
        {
            get
            {
                if (_bolEntities == null)
                {
                    _bolEntities = ListItemFactory.GetListItem(ListType.Entities);
                }
                return _bolEntities;
            }
        }

        public twEntities()
        {
            _displayMemeber = "description";
            _valueMember = "twEntityId";
        }
        
        #region IParamDataProvider Members

        private bool _addSelect = true;
        public bool AddSelectRow
        {
            get { return _addSelect; }
            set { _addSelect = value; }
        }
        
        public object Data
        {
            get
            {
                if (_dv == null)
                {
                    ListItem.Fill(null, true, ListOptions.All, true);
                    TWEntitiesDataTable dt = (TWEntitiesDataTable)ListItem.DataTable;
                    // The lookup on Guid.Empty keeps a second placeholder out when the filled
                    // table already has one. AddSelectRow is consulted only here, while the view
                    // is being built.
                    if (AddSelectRow && dt.FindBytwEntityId(Guid.Empty) == null)
                    {
                        // The placeholder's key is Guid.Empty, the value member a report receives
                        // for the All choice. Its description is what the default display member
                        // shows.
                        TWEntitiesRow twER = dt.NewTWEntitiesRow();
                        twER.twEntityId = Guid.Empty;
                        twER.description = " -- All -- ";
                        twER.organizationId = "delet";
                        twER.entityType = "E";
                        twER.stockpoint = false;
                        twER.createdById = Guid.Empty;
                        twER.createdBy = "delete";
                        twER.createdOn = DateTime.Now;
                        twER.modifiedBy = "delete";
                        twER.modifiedById = Guid.Empty;
                        twER.modifiedOn = DateTime.Now;
                        twER.entityNumber = string.Empty;
                        twER.inactive = true;
                        twER.noXfer = true;
                        twER.isPocketPCUser = false;
                        twER.isTWUser = false;
                        twER.isCloudUser = false;
                        twER.isFieldUser = true;
                        twER.isVisible = true;
                        dt.AddTWEntitiesRow(twER);
                    }
                    _dv = dt.DefaultView;
                    // The sort is applied once. A DisplayMember change made after the first read
                    // takes effect only after Clear.
                    _dv.Sort = DisplayMember;
                }

                return _dv;
            }
        }

        public string DisplayMember
        {
            get { return _displayMemeber; }
            set { _displayMemeber = value; }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value; }
        }

        public void Clear()
        {
            // Only the view reference is dropped. The next read calls Fill on the same list item
            // and repeats the placeholder check.
            _dv = null;
        }
        #endregion
    }
}
