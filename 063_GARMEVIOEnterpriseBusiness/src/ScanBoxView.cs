/*
 * Holds a scan box view dataset that the adapter fills by asset type, by ids or by master. Each
 * Return method replaces Data with the adapter's new dataset instead of adding to it, so DataTable
 * always reads the latest result. RemoveDuplicateMasters then trims that result in place.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using System;
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Enterprise.Business
{
    public class ScanBoxView
    {
        /// <summary>
        /// Resolved once per instance and shared by every lookup.
        /// </summary>
        private readonly IdaScanBoxView _adapter;
        #region Property

        public dsScanBoxView.ScanBoxViewDataTable DataTable
        {
            get { return Data.ScanBoxView; }
        }
        public dsScanBoxView Data { get; set; }

        #endregion

        #region Init

        public ScanBoxView()
        {
            _adapter = Ioc.Resolve<IdaScanBoxView>();
            Data = new dsScanBoxView();
        }

        #endregion

        #region Public Procedures

        /// <summary>
        /// All results get the master rows merged in. Masters looks up masters only. Any other
        /// type uses the type-specific lookup.
        /// </summary>
        public void ReturnScanBoxView(AssetType type, string input)
        {
            switch (type)
            {
                case AssetType.All:

                    Data = _adapter.ReturnScanBoxView(type, input);
                    // preserveChanges false lets incoming master values override existing ones,
                    // and MissingSchemaAction.Ignore drops any master columns that the type
                    // lookup's schema lacks.
                    Data.ScanBoxView.Merge(_adapter.ReturnScanBoxViewMasters(input).ScanBoxView, false, MissingSchemaAction.Ignore);
                    break;

                case AssetType.Masters:

                    Data = _adapter.ReturnScanBoxViewMasters(input);
                    break;

                default:
                    Data = _adapter.ReturnScanBoxView(type, input);
                    break;
            }        
        }

        public void ReturnScanBoxViewById(Guid id)
        {
            Data = _adapter.ReturnScanBoxViewById(id);
        }

        public void ReturnScanBoxViewById(Guid? masterId, Guid? itemId, Guid? kitId)
        {
            Data = _adapter.ReturnScanBoxViewById(masterId, itemId, kitId);
        }

        public void ReturnScanBoxViewMasters(Guid masterId)
        {
            Data = _adapter.ReturnScanBoxViewMasters(masterId);
        }

        #endregion

        /// <summary>
        /// Returns a new dataset and leaves Data untouched.
        /// </summary>
        public dsScanBoxView ToScanBoxView(dsToolBrowserFill tbFillData)
        {
            return _adapter.ToScanBoxView(tbFillData);
        }

        /// <summary>
        /// Keeps the first row for each masterId in table order; with master ids A, B, A the third
        /// row is removed. Rows are gathered first and removed afterwards because removing during
        /// the foreach would break the enumeration.
        /// </summary>
        public void RemoveDuplicateMasters()
        {
            List<dsScanBoxView.ScanBoxViewRow> removed = new List<dsScanBoxView.ScanBoxViewRow>();
            List<Guid> seen = new List<Guid>();

            foreach(dsScanBoxView.ScanBoxViewRow row in Data.ScanBoxView.Rows)
            {
                if(seen.Contains(row.masterId))
                {
                    removed.Add(row);
                    continue;
                }

                seen.Add(row.masterId);
            }

            foreach(dsScanBoxView.ScanBoxViewRow removedRow in removed)
            {
                Data.ScanBoxView.RemoveScanBoxViewRow(removedRow);
            }
        }
    }
}
