/*
 * Loads one lost-and-found detail DTO for the current organization, taking it from either the
 * reinstatement service or the lost-found service depending on a flag.
 */
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    using System;

    using Interfaces.TableAdapters.Views;

    using Models.DataSets.Views;

    using Stock.Contracts;

    public class daLostFoundDetailView : IdaLostFoundDetailView
    {
        public daLostFoundDetailView(ILostFoundService lostFound, IReinstatementService reinstatementService)
        {
            _lostFound = lostFound;
            _reinstatementService = reinstatementService;
        }

        public LostFoundDetailDto Fill(Guid id, bool isReinstatement)
        {
            LostFoundDetailDto lostFoundDetailDto;

            // True routes the call to the reinstatement service and false to the lost-found
            // service. Both return the same DTO type, which is passed back as is.
            if (isReinstatement)
            {
                lostFoundDetailDto = _reinstatementService.GetLostFoundDetail(UserInfo.OrgId, id);
            }
            else
            {
                lostFoundDetailDto = _lostFound.GetLostFoundDetail(UserInfo.OrgId, id);
            }

            return lostFoundDetailDto;
        }

        private readonly ILostFoundService _lostFound;
        private readonly IReinstatementService _reinstatementService;
    }
}
