/*
 * Loads favorites with optional nullable user and module filters, and saves changes back from the
 * typed favorites table.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IFavoritesAdapter
    {
        dsFavorites FillBySearchCriteria(Guid? userId, byte? moduleId);
        void Update(dsFavorites.FavoritesDataTable table);
    }
}
