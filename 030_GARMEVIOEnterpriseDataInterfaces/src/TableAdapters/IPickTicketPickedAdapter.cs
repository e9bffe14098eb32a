/*
 * Declares access to picked pick ticket rows: deleting one by id, filling the typed table for a
 * pick ticket, and saving a DataSet.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IPickTicketPickedAdapter
    {
        void Delete(Guid id);
        void FillByPickTicketId(dsPickTicketPicked.PickTicketPickedDataTable dataTable, object pickTicketId);
        void Update(System.Data.DataSet data);
    }
}
