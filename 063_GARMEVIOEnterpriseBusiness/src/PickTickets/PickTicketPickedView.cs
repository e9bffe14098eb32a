using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Business.PickTickets
{
	/// <summary>
	/// Contains logic related to the PickTicketPickedView view.
	/// </summary>
	public class PickTicketPickedView 
	{
		/// <summary>
		/// The data for this view
		/// </summary>
		private dsPickTicketPickedView _data;

		/// <summary>
		/// Gets the PickTicketPickedView table.
		/// </summary>
		public dsPickTicketPickedView.PickTicketPickedViewDataTable DataTable { get { return _data.PickTicketPickedView; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="PickTicketPickedView"/> class.
		/// </summary>
		public PickTicketPickedView()
		{
			// Starts with an empty data set so the table can be read before GetBy is called.
			_data = new dsPickTicketPickedView();
		}

		/// <summary>
		/// Fills the view grid for the given pickTicketId.
		/// </summary>
		/// <param name="pickTicketId">The pick ticket id.</param>
		public void GetBy(Guid pickTicketId)
		{
			var da = Ioc.Resolve<IdaPickTicketPickedView>();
			// Replaces the data set, so a table taken from the property before this call keeps the
			// old rows.
			_data = da.Fill(pickTicketId);
		}
	}
}
