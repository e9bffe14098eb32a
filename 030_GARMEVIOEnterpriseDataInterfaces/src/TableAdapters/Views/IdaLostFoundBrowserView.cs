/*
 * Returns lost and found browser rows as DTOs; every filter except includeReinstatement is
 * nullable or a string, so callers can pass null for it.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaLostFoundBrowserView
    {
        List<LostFoundBrowserViewDto> ReturnLostFoundFill(Guid? categoryId, Guid? assignToId, string itemNumberOrBarCode,
            Guid? itemId, Guid? supervisorId, DateTime? beginDate, DateTime? endDate, bool includeReinstatement);
    }
}
