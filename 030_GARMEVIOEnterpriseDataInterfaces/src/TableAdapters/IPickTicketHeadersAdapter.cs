/*
 * Declares pick ticket header access: deleting one header by id, filling the typed headers table
 * for a pick ticket, and saving a DataSet.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IPickTicketHeadersAdapter
    {
        void Delete(Guid id);
        void FillByPickTicketId(dsPickTicketHeaders.PickTicketHeadersDataTable dataTable, object pickTicketId);
        void Update(System.Data.DataSet data);
    }
}
