/*
 * Supplies status codes for a report parameter, loaded through the status-codes list item and
 * optionally headed by an " -- All -- " row. The first Data read fills the list item, adds the
 * placeholder when needed and caches the table's default view sorted by DisplayMember. Later reads
 * return that same view unchanged until Clear drops it.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsStatusCodes;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{

    class StatusCodes : IParamDataProvider
    {
        private DataView _dv;
        private string _displayMemeber;
        private string _valueMember;
        private IListItem _bolStatus;
        /// <summary>
        /// Created on first use and reused afterwards, including after Clear.
        /// </summary>
        public IListItem ListItem { get {
            if ( _bolStatus == null )
            {
                _bolStatus = ListItemFactory.GetListItem(ListType.StatusCodes);
            }
            return _bolStatus;
        } }

        public StatusCodes()
        {
            _displayMemeber = "description";
            _valueMember = "statusCodeId";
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
                    StatusCodesDataTable dt = (StatusCodesDataTable) ListItem.DataTable;
                    // Guid.Empty is the placeholder's key, and the lookup keeps a second
                    // placeholder out when the filled table already has one. AddSelectRow is read
                    // only here, so changing it after the view is cached has no effect until
                    // Clear.
                    if (AddSelectRow && dt.FindBystatusCodeId(Guid.Empty) == null)
                    {
                        // The placeholder gets a value in every column it sets, with Guid.Empty as
                        // the value member and " -- All -- " as the default display text.
                        StatusCodesRow rw = dt.NewStatusCodesRow();
                        rw.statusCodeId = Guid.Empty;
                        rw.organizationId = string.Empty;
                        rw.statusCodeNumber = string.Empty;
                        rw.description = " -- All -- ";
                        rw.createdById = Guid.Empty;
                        rw.createdBy = string.Empty;
                        rw.createdOn = DateTime.Now;
                        rw.modifiedBy = string.Empty;
                        rw.modifiedById = Guid.Empty;
                        rw.modifiedOn = DateTime.Now;
                        rw.noTransfer = true;
                        rw.needsService = false;
                        rw.destroyed = false;
                        rw.sendToLostAndFound = false;
                        dt.AddStatusCodesRow(rw);
                    }
                    _dv = dt.DefaultView;
                    // The sort is applied only while the view is built. A DisplayMember change
                    // made later shows up only after Clear.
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
            // Only the view reference is dropped. The next read calls Fill on the kept list item
            // again.
            _dv = null;
        }
        #endregion
    }
}
