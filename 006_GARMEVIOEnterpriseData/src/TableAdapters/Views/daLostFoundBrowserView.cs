/*
 * Passes lost-and-found browser filters to the lost-found service, adding the current organization
 * and stockpoint from UserInfo. The service's DTO list is returned unchanged.
 */
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    using System;
    using System.Collections.Generic;

    using Interfaces.TableAdapters.Views;

    using Stock.Contracts;

    public class daLostFoundBrowserView : IdaLostFoundBrowserView
    {
        public daLostFoundBrowserView(ILostFoundService lostFound)
        {
            _lostFound = lostFound;
        }

        public System.Collections.Generic.List<LostFoundBrowserViewDto> ReturnLostFoundFill(Guid? categoryId,
                                                                                            Guid? assignToId,
                                                                                            string itemNumberOrBarCode, Guid? itemId, Guid? supervisorId, DateTime? beginDate, DateTime? endDate, bool includeReinstatement)
        {
            // Every filter is forwarded as given, including null ones. The two nulls after endDate
            // are fixed here, and includeReinstatement goes last.
            var source =
                _lostFound.GetLostFoundBrowserViews(UserInfo.OrgId, UserInfo.CurrentStockpointId, categoryId, assignToId, itemNumberOrBarCode, itemId, supervisorId, beginDate,
                                                    endDate, null, null, includeReinstatement);

            return source;
        }

        private readonly ILostFoundService _lostFound;
    }
}
