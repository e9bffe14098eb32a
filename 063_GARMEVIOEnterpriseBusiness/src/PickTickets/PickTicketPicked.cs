using System;
using System.Collections;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Business.PickTickets
{
    /// <summary>
    /// Contains logic related to the PickTicketPicked table.
    /// </summary>
    public class PickTicketPicked
	{
		/// <summary>
		/// The data for this class.
		/// </summary>
		private readonly dsPickTicketPicked _data;

		/// <summary>
		/// The data access object for this class.
		/// </summary>
        private readonly IPickTicketPickedAdapter _adapter;

		/// <summary>
		/// Gets the PickTicketPicked table.
		/// </summary>
		public dsPickTicketPicked.PickTicketPickedDataTable DataTable { get { return _data.PickTicketPicked; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="PickTicketPicked"/> class.
		/// </summary>
		public PickTicketPicked()
		{
			_data = new dsPickTicketPicked();
			_adapter = Ioc.Resolve<IPickTicketPickedAdapter>();
		}

        public static void DeletePickTicketPicked(Guid id)
        {
            var ia = Ioc.Resolve<IPickTicketPickedAdapter>();
            ia.Delete(id);
        }

		/// <summary>
		/// Fills the data object with the PickTicketPicked table.
		/// </summary>
		/// <param name="pickTicketId">The pick ticket Id.</param>
		public void GetPickTicketPicked(Guid pickTicketId)
		{
			// Fills the table that is already there; rows from earlier fills stay unless the
			// adapter clears them.
			_adapter.FillByPickTicketId(_data.PickTicketPicked, pickTicketId);
		}

		/// <summary>
		/// Sets the transfer ids to the picked line values
		/// </summary>
		/// <param name="transferId">The transfer id.</param>
		/// <param name="pickTicketId">The pick ticket id.</param>
		/// <param name="pickedIds">The list of pick ids.</param>
		public void SetTransferIds(Guid transferId, Guid pickTicketId, ArrayList pickedIds)
		{
			// The lines are reloaded before they are stamped, so only lines of this pick ticket
			// whose ids are in the list get the transfer id.
			GetPickTicketPicked(pickTicketId);
			foreach (dsPickTicketPicked.PickTicketPickedRow row in DataTable)
			{
				if (pickedIds.Contains(row.id))
				{
					row.transferId = transferId;
				}
			}
			Update();
		}

		/// <summary>
		/// Saves the PickTicketPicked table.
		/// </summary>
		public void Update()
		{
			// Skips the save when nothing has changed.
			if (_data.GetChanges() == null) return;
            var ida = Ioc.Resolve<IPickTicketPickedAdapter>();
            ida.Update(_data);
		}


    }
}
