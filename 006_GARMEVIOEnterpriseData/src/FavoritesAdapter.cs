/*
 * Reads a user's favorites from the dashboards service into a typed dataset, and sends edited
 * favorites back to the service as a plain DataTable.
 */
using System;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data
{
    public class FavoritesAdapter : IFavoritesAdapter
    {
        private readonly IFavoritesService _favorites;

        public FavoritesAdapter(IFavoritesService favorites)
        {
            _favorites = favorites;
        }

        public dsFavorites FillBySearchCriteria(Guid? userId, byte? moduleId)
        {
            var results = _favorites.GetFavoritesBySearchCriteria(null, userId, moduleId);

            var dataset = new dsFavorites();
            dataset.Favorites.Merge(results);
            // Marks the merged rows as unchanged, so the freshly loaded favorites carry no pending
            // changes.
            dataset.AcceptChanges();

            return dataset;
        }

        public void Update(dsFavorites.FavoritesDataTable table)
        {
            var data = new System.Data.DataTable();
            // Merge keeps each row's state, so the service still sees which rows were added,
            // changed or deleted.
            data.Merge(table);

            _favorites.UpdateFavorite(data);
        }
    }
}
