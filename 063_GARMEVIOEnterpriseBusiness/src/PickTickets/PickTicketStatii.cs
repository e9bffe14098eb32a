using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business.Lists.Share;


namespace GARMEVIO.Enterprise.Business.PickTickets
{
	/// <summary>
	/// Contains logic related to the PickTicketStatii view.
	/// </summary>
	public class PickTicketStatii
	{
		/// <summary>
		/// The data for this view.
		/// </summary>
		public dsPickTicketStatiiView Data { get; set; }

		/// <summary>
		/// Gets the PickTicketStatiiView table.
		/// </summary>
		private dsPickTicketStatiiView.PickTicketStatiiViewDataTable DataTable
		{
			// Throws if Data has been set to null.
			get { return Data.PickTicketStatiiView; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PickTicketStatii"/> class.
		/// </summary>
		public PickTicketStatii()
		{
			// Initialize the object so calling methods can keep the code simpler.
			Data = new dsPickTicketStatiiView();
		}

		/// <summary>
		/// Adds a blank row to the top of the collection.
		/// </summary>
		public void AddBlankRowToCollection()
		{
			dsPickTicketStatiiView.PickTicketStatiiViewRow newRow = Data.PickTicketStatiiView.NewPickTicketStatiiViewRow();
			// Zero ids and empty names mark the blank row; it is placed first so it appears at the
			// top of the list.
			newRow.statusId = 0;
			newRow.name = "";
			newRow.parentId = 0;
			newRow.parentName = "";
			Data.PickTicketStatiiView.Rows.InsertAt(newRow, 0);
		}

		/// <summary>
		/// Selects a row id based on the name.
		/// </summary>
		/// <param name="name">The name of the row to lookup.</param>
		/// <returns>The id of the row.  If nothing is found, then null is returned.</returns>
		public byte? SelectId(string name)
		{
			// Single quotes are doubled to escape them in the filter; a null name is searched as
			// an empty name.
			var rows = DataTable.Select("name = '" + (name ?? "").Replace("'", "''") + "'");
			// Null is returned both when no row matches and when more than one row does.
			return rows == null || rows.Length != 1 ? null : (byte?) ((dsPickTicketStatiiView.PickTicketStatiiViewRow) (rows[0])).statusId;
		}

		/// <summary>
		/// Selects a name based on the row id.
		/// </summary>
		/// <param name="statuId">The id of the row to lookup.</param>
		/// <returns>The name of the row.  If nothing is found, then null is returned.</returns>
		public string SelectName(byte statuId)
		{
			var rows = DataTable.Select("statusId = '" + statuId + "'");
			return rows == null || rows.Length != 1 ? null : ((dsPickTicketStatiiView.PickTicketStatiiViewRow) (rows[0])).name;
		}

		/// <summary>
		/// Gets all pick ticket statuses.
		/// </summary>
		public void GetPickTicketStatii()
		{
			var da = Ioc.Resolve<IdaPickTicketStatiiView>();
			// Replaces Data, which removes any blank row added earlier; add it again after
			// filling.
			Data = da.Fill();
		}
	}
}
