/*
 * Reads one lost and found record's details, with a flag for reinstatement.
 */
using System;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaLostFoundDetailView
    {
        LostFoundDetailDto Fill(Guid lostFoundId, bool isReinstatement);
    }
}
