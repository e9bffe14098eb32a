/*
 * Builds a new view that holds one row per masterId, keeping the first one seen, plus every row
 * with no masterId, and then shows it with model columns.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Share
{
    /// <summary>
    /// Like ctrChooseItem, but lists each model the scan matched once (its first matching row).
    /// </summary>
    public class ctrChooseModel : ctrChooseItem
    {
        public ctrChooseModel(dsScanBoxView data)
        {
            // Set before LoadData, because the grid reads ShownColumns when binding initializes
            // its layout.
            ShownColumns = new[] { "masterNumber=Model ID", "description=Description", "manufacturer=Manufacturer", "model=Model", "category=Category" };
            var models = new dsScanBoxView();
            var seen = new HashSet<Guid>();
            foreach (dsScanBoxView.ScanBoxViewRow row in data.ScanBoxView.Rows)
            {
                // HashSet.Add returns false on a repeat, so masterIds A, A, B, null keep three
                // rows.
                if (row.IsmasterIdNull() || seen.Add(row.masterId))
                {
                    models.ScanBoxView.ImportRow(row);
                }
            }
            LoadData(models);
        }
    }
}
