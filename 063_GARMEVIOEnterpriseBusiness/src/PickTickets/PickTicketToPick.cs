using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Business.PickTickets
{
    /// <summary>
    /// Contains logic related to the PickTicketToPick table.
    /// </summary>
    public class PickTicketToPick
	{
		/// <summary>
		/// The data for this class.
		/// </summary>
		private readonly dsPickTicketToPick _data;

		/// <summary>
		/// The data access object for this class.
		/// </summary>
        private readonly IPickTicketToPickAdapter _adapter;

	  	/// <summary>
		/// Gets the PickTicketToPick table.
		/// </summary>
		public dsPickTicketToPick.PickTicketToPickDataTable DataTable { get { return _data.PickTicketToPick; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="PickTicketToPick"/> class.
		/// </summary>
		public PickTicketToPick()
		{
			_data = new dsPickTicketToPick();
			_adapter = Ioc.Resolve<IPickTicketToPickAdapter>();
		}

		public static void DeletePickTicketToPick(Guid lineId)
		{
            var ia = Ioc.Resolve<IPickTicketToPickAdapter>();
            ia.Delete(lineId);
		}

		/// <summary>
		/// Fills the data object with the PickTicketToPick table.
		/// </summary>
		/// <param name="pickTicketId">The pick ticket Id.</param>
		public void GetPickTicketToPick(Guid pickTicketId)
		{
			// Loads into the existing table, so unsaved edits there can mix with the rows loaded.
			_adapter.FillByPickTicketId(_data.PickTicketToPick, pickTicketId);
		}

		/// <summary>
		/// Saves the PickTicketToPick table.
		/// </summary>
		public void Update()
		{
			// Skips the save when nothing has changed.
			if (_data.GetChanges() == null) return;
            var ida = Ioc.Resolve<IPickTicketToPickAdapter>();
			ida.Update(_data);
		}


    }
}
