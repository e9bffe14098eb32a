/*
 * Declares reads of cycle counts by orgId and optional Guids, plus a DataSet update, with no
 * TWExport attribute on the interface or its methods.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Lists.Contracts
{
    public interface ICycleCountService
    {
        List<CycleCountDto> GetCycleCounts(string orgId, params Guid[] ids);
        void Update(DataSet ds);
    }
}
