/*
 * Contract for a disposable controller that holds an optional cost center and cost code and can
 * reload its lists.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.DataSets;


namespace GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers
{
    public interface ICentersCodesController : IDisposable
    {
        /// <summary>
        /// A null value means no cost center is set.
        /// </summary>
        Guid? CostCenter { get; set; }

        Guid? CostCode { get; set; }

        void ReloadLists();
    }
}
