/*
 * Supplies vendors for a report parameter, loaded through the vendors list item and shown by name.
 * An " -- All -- " row can be put at the head of the list. The first Data read fills the list
 * item, adds the placeholder when needed and caches the table's default view sorted by
 * DisplayMember. Later reads return that view unchanged until Clear drops it.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsVendor;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    public class Vendors : IParamDataProvider
    {
        private DataView _dv;
        private string _displayMemeber;
        private string _valueMember;
        private IListItem _bolVendors;
        /// <summary>
        /// Created on first use and reused afterwards, including after Clear.
        /// </summary>
        public IListItem ListItem { get {
            if ( _bolVendors == null )
            {
                _bolVendors = ListItemFactory.GetListItem(ListType.Vendors);
            }
            return _bolVendors;
        } }

        public Vendors()
        {
            _displayMemeber = "name";
            _valueMember = "vendorId";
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
                    VendorsDataTable dt = (VendorsDataTable) ListItem.DataTable;
                    // Guid.Empty is the placeholder's key, and the lookup keeps a second
                    // placeholder out when the filled table already holds one. AddSelectRow is
                    // read only here, so changing it later has no effect before Clear.
                    if (AddSelectRow && dt.FindByvendorId(Guid.Empty) == null)
                    {
                        // The All entry's text goes in name, the default display member, and its
                        // value member is Guid.Empty.
                        VendorsRow rw = dt.NewVendorsRow();
                        rw.vendorId = Guid.Empty;
                        rw.vendorNumber = string.Empty;
                        rw.organizationId = string.Empty;
                        rw.name = " -- All -- ";
                        rw.createdById = Guid.Empty;
                        rw.createdBy = string.Empty;
                        rw.createdOn = DateTime.Now;
                        rw.modifiedBy = string.Empty;
                        rw.modifiedById = Guid.Empty;
                        rw.modifiedOn = DateTime.Now;
                        dt.AddVendorsRow(rw);
                    }
                    _dv = dt.DefaultView;
                    // The sort is set only while the view is built. A later DisplayMember change
                    // shows up only after Clear.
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
            // Only the view reference is dropped. The next Data read calls Fill on the kept list
            // item again.
            _dv = null;
        }
        #endregion
    }
}
