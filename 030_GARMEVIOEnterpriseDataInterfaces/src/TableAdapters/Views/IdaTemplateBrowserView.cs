/*
 * Fills the template browser, optionally filtered by template type and category.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaTemplateBrowserView
    {

        dsTemplateBrowserFill Fill(Guid? templateTypeId, Guid? categoryId);
    }
}
