/*
 * Tells the two kinds of calendar detail entry apart: holidays and notes.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.Billing.Calendar
{
    public enum CalendarDetailType
    {
        Holiday,
        Note
    }
}
