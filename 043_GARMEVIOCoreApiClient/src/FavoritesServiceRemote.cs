/*
 * Reads and saves favorites through the remote FavoritesService. Most calls carry a Principal
 * under "p" together with a FavoritesModule or user and module IDs, are packed as named values and
 * are deserialized into DTOs. The DataTable calls go instead through AppendDataTable and
 * SendRequestReturnDataTable. The remote names "UpdateFavorite" and "Save" are each used by two
 * overloads, so the server can tell them apart only by the keys sent.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using GARMEVIO.Dashboards.Contracts;
    using GARMEVIO.Library.Entities;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Users.Client;

    public class FavoritesServiceRemote : ApiClientBase, IFavoritesService
    {
        public FavoritesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            this.ServiceName = "FavoritesService";
        }

        /// <summary>
        /// userId and moduleId are nullable and are appended even when null. The reply is read as a
        /// DataTable by its own helper, not the generic SendRequest.
        /// </summary>
        public DataTable GetFavoritesBySearchCriteria(Principal p, Guid? userId, byte? moduleId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "userId", userId);
            this.AppendContent(content, "moduleId", moduleId);
            var apiMethod = "GetFavoritesBySearchCriteria";
            var result = this.SendRequestReturnDataTable(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// The table goes through AppendDataTable rather than AppendContent. This overload and the
        /// obsolete one share the remote name and differ only in whether "p" is sent.
        /// </summary>
        public void UpdateFavorite(Principal p, DataTable table)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendDataTable(content, "table", table);
            var apiMethod = "UpdateFavorite";
            this.SendRequest(apiMethod, content, true);
        }

        [Obsolete]
        public void UpdateFavorite(DataTable table)
        {
            var content = this.GetContents();
            this.AppendDataTable(content, "table", table);
            var apiMethod = "UpdateFavorite";
            this.SendRequest(apiMethod, content, true);
        }

        /// <summary>
        /// Get and GetPossibilities return IEnumerable&lt;FavoriteDto&gt;. The unmarked
        /// GetFavorites and GetOptions send the same two keys but read List&lt;GetFavoriteDto&gt;.
        /// </summary>
        [Obsolete]
        public IEnumerable<FavoriteDto> Get(Principal p, FavoritesModule module)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "module", module);
            var apiMethod = "Get";
            var result = this.SendRequest<IEnumerable<FavoriteDto>>(apiMethod, content, true);
            return result;
        }

        public List<GetFavoriteDto> GetFavorites(Principal p, FavoritesModule module)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "module", module);
            var apiMethod = "GetFavorites";
            var result = this.SendRequest<List<GetFavoriteDto>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Sends the same keys as GetFavorites and reads the same list type; only the remote method
        /// name differs.
        /// </summary>
        public List<GetFavoriteDto> GetOptions(Principal p, FavoritesModule module)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "module", module);
            var apiMethod = "GetOptions";
            var result = this.SendRequest<List<GetFavoriteDto>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Posts the chosen nav keys for one module as a single list and returns the server's reply
        /// as a string.
        /// </summary>
        public string PostFavorites(Principal p, FavoritesModule module, List<FavoritesNavKey> navkeys)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "module", module);
            this.AppendContent(content, "navkeys", navkeys);
            var apiMethod = "PostFavorites";
            var result = this.SendRequest<string>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Shares the remote name "Save" with the ChangeSet overload. This one sends "module" and
        /// "favorites", and that one sends "changeSet".
        /// </summary>
        [Obsolete]
        public void Save(Principal p, FavoritesModule module, IEnumerable<FavoriteDto> favorites)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "module", module);
            this.AppendContent(content, "favorites", favorites);
            var apiMethod = "Save";
            this.SendRequest(apiMethod, content, true);
        }

        [Obsolete]
        public IEnumerable<FavoriteDto> GetPossibilities(Principal p, FavoritesModule module)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "module", module);
            var apiMethod = "GetPossibilities";
            var result = this.SendRequest<IEnumerable<FavoriteDto>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Sends the change set whole under "changeSet", and no reply is read.
        /// </summary>
        public void Save(Principal p, ChangeSet<FavoritesEntity> changeSet)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "changeSet", changeSet);
            var apiMethod = "Save";
            this.SendRequest(apiMethod, content, true);
        }

        /// <summary>
        /// Sends only the entity, with no Principal, and reads a FavoritesEntity back.
        /// </summary>
        [Obsolete]
        public FavoritesEntity GetFavoritesEntity(FavoritesEntity entity)
        {
            var content = this.GetContents();
            this.AppendContent(content, "entity", entity);
            var apiMethod = "GetFavoritesEntity";
            var result = this.SendRequest<FavoritesEntity>(apiMethod, content, true);
            return result;
        }
    }
}
