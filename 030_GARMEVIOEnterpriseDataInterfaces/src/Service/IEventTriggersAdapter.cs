/*
 * Fills a caller-owned typed event trigger table for a record Guid, and saves changes through a
 * DataSet.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IEventTriggersAdapter
    {
        void FillByRecordId(dsEventTriggers.EventTriggersDataTable dataTable, Guid recordId);

        void Update(DataSet data);
    }
}
