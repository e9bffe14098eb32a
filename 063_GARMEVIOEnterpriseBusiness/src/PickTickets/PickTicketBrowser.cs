using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Business.PickTickets
{
	/// <summary>
	/// Contains logic related to the PickTicketBrowserView view.
	/// </summary>
	public class PickTicketBrowser 
	{

		/// <summary>
		/// Gets the data for the class
		/// </summary>
		/// <value>The data.</value>
		public dsPickTicketBrowserView Data { get; private set; }

		/// <summary>
		/// Gets the PickTicketBrowserView table.
		/// </summary>
		public dsPickTicketBrowserView.PickTicketBrowserViewDataTable DataTable
		{
			get { return Data.PickTicketBrowserView; }
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="PickTicketBrowser"/> class.
		/// </summary>
		public PickTicketBrowser()
		{
			Data = new dsPickTicketBrowserView();
		}



		/// <summary>
		/// Fill the pick ticket browser
		/// </summary>
		/// <param name="status">The status.</param>
		/// <param name="state">The state.</param>
		/// <param name="pickedForId">The picked for id.</param>
		/// <param name="assignedToId">The assigned user id.</param>
		/// <param name="dateCreatedStart">The date created start.</param>
		/// <param name="dateCreatedEnd">The date created end.</param>
		/// <param name="numberFrom">The number from.</param>
		/// <param name="numberTo">The number to.</param>
		/// <param name="pickedFromId">The picked from id.</param>
		/// <param name="requestedById">The requested by id.</param>
		public void Fill(byte? status, byte? state, Guid? pickedForId, Guid? assignedToId, DateTime? dateCreatedStart,
						DateTime? dateCreatedEnd, int? numberFrom, int? numberTo, Guid? pickedFromId, Guid? requestedById)
		{
			// The start is moved to the start of its day so rows created on that day are included.
			if (dateCreatedStart.HasValue)
			{
				dateCreatedStart = DateUtil.ToStartOfDay(dateCreatedStart);
			}

			if (dateCreatedEnd.HasValue)
			{
				// The end is moved to the end of its day; example: 5 March becomes the last moment
				// of 5 March, so rows from that whole day match.
				dateCreatedEnd = DateUtil.ToEndOfDay(dateCreatedEnd);
			}
			var da = Ioc.Resolve<IdaPickTicketBrowserView>();
			// Replaces Data with the result of the fill; tables read before this call are not
			// updated.
			Data = da.Fill(status, state, pickedForId, assignedToId, dateCreatedStart, dateCreatedEnd,
								 numberFrom, numberTo, pickedFromId, requestedById);
		}
	}
}
