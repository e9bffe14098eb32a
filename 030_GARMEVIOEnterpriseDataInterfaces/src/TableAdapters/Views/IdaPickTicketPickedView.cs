/*
 * Fills the picked view for one pick ticket id.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaPickTicketPickedView
    {
        dsPickTicketPickedView Fill(Guid pickTicketId);
    }

}
