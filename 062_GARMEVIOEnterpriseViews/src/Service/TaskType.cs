using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Business.Lists.Contracts.Exceptions;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.HelperProcs;
using GARMEVIO.Enterprise.Business.Processors;
using GARMEVIO.Enterprise.Practices.UI.Presentation;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E.List;
using GARMEVIO.Enterprise.Business.Lists.Contracts;
using GARMEVIO.Enterprise.Data.Repositories;

namespace GARMEVIO.Enterprise.Views.Service {
    /// <summary>
    /// Kind of task a labor entry belongs to.
    /// </summary>
    public enum TaskType {
        Service, Inspection, Calibration
    }
}
