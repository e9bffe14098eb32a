/*
 * Fills the typed messages view for an organization id.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IDaMessageView
    {
        dsMessagesView FillByOrgId(string orgId);
    }

}
