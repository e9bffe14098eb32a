/*
 * The three kinds of service task: service, inspection and calibration.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Views.Service {
    public enum TaskType {
        /// <summary>
        /// The values follow declaration order, so Service is 0, Inspection 1 and Calibration 2
        /// when cast to int.
        /// </summary>
        Service, Inspection, Calibration
    }
}
