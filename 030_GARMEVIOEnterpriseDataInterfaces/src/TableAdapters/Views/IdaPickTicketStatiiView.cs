/*
 * Fills the pick ticket statii view; it takes no filter.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaPickTicketStatiiView
    {
        dsPickTicketStatiiView Fill();
    }

}
