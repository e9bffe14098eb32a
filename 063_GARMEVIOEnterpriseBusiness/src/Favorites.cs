/*
 * Wraps a typed favorites dataset. GetBySearchCriteria replaces the dataset with a fresh copy that
 * the adapter fills for a user and module, and Update sends its Favorites table back through the
 * adapter.
 */
using System;
using Newtonsoft.Json;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business
{
    public class Favorites
    {
        dsFavorites _data;
        public dsFavorites.FavoritesDataTable DataTable { get { return _data.Favorites; } }

        public Favorites()
        {
            _data = new dsFavorites();
        }

        public void GetBySearchCriteria(Guid? userId, Module module)
        {
            GetBySearchCriteria(userId, (byte)module);
        }

        public void Update()
        {
            IFavoritesAdapter adapter = Ioc.Resolve<IFavoritesAdapter>();
            adapter.Update(DataTable);
        }

        /// <summary>
        /// A new dataset is created before merging, so earlier rows are discarded. A DataTable
        /// reference taken before this call still points at the old table.
        /// </summary>
        private void GetBySearchCriteria(Guid? userId, byte? moduleId)
        {
            _data = new dsFavorites();
            _data.Merge(Ioc.Resolve<IFavoritesAdapter>().FillBySearchCriteria(userId, moduleId));
        }
    }
}
