/*
 * Fills the template detail dataset for one header id.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaTemplateDetail
    {
        dsTemplateDetail FillById(Guid headerId);
    }
}
