using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Business.PickTickets
{
	/// <summary>
	/// Contains logic related to the PickTicketHeaders table.
	/// </summary>
	public class PickTicketHeaders
	{
		/// <summary>
		/// The data access object for this table.
		/// </summary>
		private readonly IPickTicketHeadersAdapter _adapter;

		/// <summary>
		/// The pick ticket service
		/// </summary>
		private readonly IPickTicketsService _pickTicketService;

		/// <summary>
		/// The principal object
		/// </summary>
		private readonly Principal _p;

		/// <summary>
		/// Gets or sets the data for this class.
		/// </summary>
		public dsPickTicketHeaders Data { get; set; }
		
        /// <summary>
		/// Gets the PickTicketHeaders table.
		/// </summary>
		public dsPickTicketHeaders.PickTicketHeadersDataTable DataTable
		{
			get 
            { 
                return Data.PickTicketHeaders; 
            }
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="PickTicketHeaders"/> class.
		/// </summary>
		public PickTicketHeaders()
		{
			// Initialize the object so calling methods can keep the code simpler.
			Data = new dsPickTicketHeaders();
            _adapter = Ioc.Resolve<IPickTicketHeadersAdapter>();
		    _pickTicketService = Ioc.Resolve<IPickTicketsService>();
		    // The same user is set as both acting and logged-in user; it is taken from the current
		    // user once, when the object is built.
		    var user = new AuthenticatedUser()
		    {
		        OrgId = TWUser.Instance.OrgId,
		        CurrentStockpointId = TWUser.Instance.CurrentStockpointId,
		        EmployeeId = TWUser.Instance.EntityId
		    };

		    _p = new Principal()
		    {
		        ActingAs = user,
		        LoggedInAs = user
		    };
		}

		/// <summary>
		/// Deletes the header.
		/// </summary>
		/// <param name="pickTicketId">The pick ticket id.</param>
		public void Delete(Guid pickTicketId)
		{
            // A separate adapter is resolved here instead of reusing the stored one.
            var ida = Ioc.Resolve<IPickTicketHeadersAdapter>();
		    ida.Delete(pickTicketId);
		}

		/// <summary>
		/// Fills the data object with the PickTicketHeaders table.
		/// </summary>
		/// <param name="pickTicketId">The pick ticket id.</param>
		public void GetPickTicketHeader(Guid pickTicketId)
		{
			_adapter.FillByPickTicketId(Data.PickTicketHeaders, pickTicketId);
		}

		/// <summary>
		/// Updates this instance.
		/// </summary>
		public void Update()
		{
            // Skips the save when nothing has changed.
            if (Data.GetChanges() == null) return;
            var ida = Ioc.Resolve<IPickTicketHeadersAdapter>();
			ida.Update(Data);
		}

		/// <summary>
		/// Saves the pick ticket.
		/// </summary>
		/// <param name="header">The header.</param>
		/// <param name="toPickDtos">The dto of the to pick lines.</param>
		/// <param name="pickedDtos">The dto of the picked lines.</param>
		public void SavePickTicket(HeaderDto header, System.Collections.Generic.List<ToPickDto> toPickDtos, System.Collections.Generic.List<PickedDto> pickedDtos)
		{
			// Saves the header and both sets of lines in one service call, always with the final
			// flag set to false.
			_pickTicketService.SavePickTicket(_p, header, toPickDtos, pickedDtos, false);
		}
	}
}
