/*
 * Lists the sort options defined for the report chosen by ReportId, bound through the fixed
 * columns DisplayValue and ColumnName. Data calls ReportSortOption.GetBy on every read and keeps
 * no result. ReportId must therefore be set before reading, and Clear has no state to reset.
 */
using System;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Reporting;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    class SortOptions : IParamDataProvider
    {
        public Guid ReportId;

        private readonly string _displayMemeber;
        private readonly string _valueMember;

        public SortOptions()
        {
            _displayMemeber = "DisplayValue";
            _valueMember = "ColumnName";
        }
        public IListItem ListItem { get { return null; } }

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
                // A new query runs on each read, so later changes to the report's sort options
                // show up the next time Data is read.
                ReportSortOption sortOption = new ReportSortOption();
                var sortOptions = sortOption.GetBy(ReportId);
                return sortOptions;
            }
        }

        public string DisplayMember
        {
            get { return _displayMemeber; }
            // Any assignment throws ArgumentException, even one that repeats DisplayValue.
            set
            {
                throw new ArgumentException(
                    "Cannot set display member of SortOption.  It is restricted to 'DisplayValue' to match database schema.");
            }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            // Any assignment throws ArgumentException, even one that repeats ColumnName.
            set
            {
                throw new ArgumentException(
                    "Cannot set value member of SortOption.  It is restricted to 'ColumnName' to match database schema.");
            }
        }

        public void Clear()
        {
        }
        #endregion
    }
}
