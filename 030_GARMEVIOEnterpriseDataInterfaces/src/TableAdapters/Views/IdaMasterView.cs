/*
 * Fills the typed master view for a single master id.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaMasterView
    {
      dsMasterView FillByMasterId(Guid masterId);
    }
}
