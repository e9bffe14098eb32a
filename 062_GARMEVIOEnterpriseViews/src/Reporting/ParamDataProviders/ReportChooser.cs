/*
 * Lists the alternates of the report chosen by ReportId for a report parameter. DisplayMember
 * starts as Title.
 */
using System;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Reporting;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    class ReportChooser : IParamDataProvider
    {
        public Guid ReportId;

        public ReportChooser()
        {
            DisplayMember = "Title";
        }
        public IListItem ListItem { get { return null; } }

        #region IParamDataProvider Members

        /// <summary>
        /// This provider never offers an All row, and assigning the property throws
        /// NotSupportedException.
        /// </summary>
        public bool AddSelectRow
        {
            get { return false; }
            set { throw new NotSupportedException(); }
        }

        public object Data
        {
            get
            {
               // Nothing is cached. Each read builds a new ReportAlternates and queries again, so
               // ReportId must be set first, and Clear has nothing to drop.
               ReportAlternates boAlt = new ReportAlternates();
               var altsForReport = boAlt.GetReportAlternatesByReportId(ReportId);
               return altsForReport;
            }
        }

        public string DisplayMember { set; get; }


        public string ValueMember { set; get; }

        public void Clear()
        {
        }
        #endregion
    }
}
