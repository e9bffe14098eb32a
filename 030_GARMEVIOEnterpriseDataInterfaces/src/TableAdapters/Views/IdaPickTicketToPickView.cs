/*
 * Fills the to-pick view for one pick ticket id.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaPickTicketToPickView
    {
        dsPickTicketToPickView Fill(Guid pickTicketId);
    }

}
