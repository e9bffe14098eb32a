/*
 * Base class for states whose Save offers a transfer. CanTransfer asks TWUser, on every read,
 * whether the current user holds the named transfer permission.
 */
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    public class PickTicketStateBase
    {
        public bool CanTransfer { get { return TWUser.Instance.Permitted("sec_00_35_04_Transfer"); } }
    }
}
