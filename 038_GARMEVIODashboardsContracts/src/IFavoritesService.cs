/*
 * Declares reads and writes of user favorites in two styles: DataTable-based methods (search by
 * optional user and byte module id, and update from a table) and DTO or entity methods keyed by a
 * FavoritesModule. Only some members carry TWExport; UpdateFavorite(DataTable), Get, the DTO Save,
 * GetPossibilities and GetFavoritesEntity are unattributed. Save is overloaded on its second
 * argument, so passing a FavoriteDto sequence selects the unexported form and a ChangeSet of
 * FavoritesEntity selects the exported one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Entities;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Dashboards.Contracts
{
    [TWExport(
        requireAuthentication: true,
        recursivelyValidateOrgId: true
    )]
    public interface IFavoritesService
    {
        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataTable GetFavoritesBySearchCriteria(Principal p, Guid? userId, byte? moduleId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        void UpdateFavorite(Principal p, DataTable table);

        /// <summary>
        /// Same operation as the overload above but with no principal argument and no TWExport
        /// attribute.
        /// </summary>
        void UpdateFavorite(DataTable table);

        IEnumerable<FavoriteDto> Get(Principal p, FavoritesModule module);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        List<GetFavoriteDto> GetFavorites(Principal p, FavoritesModule module);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        List<GetFavoriteDto> GetOptions(Principal p, FavoritesModule module);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        string PostFavorites(Principal p, FavoritesModule module, List<FavoritesNavKey> navkeys);

        void Save(Principal p, FavoritesModule module, IEnumerable<FavoriteDto> favorites);

        IEnumerable<FavoriteDto> GetPossibilities(Principal p, FavoritesModule module);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        void Save(Principal p, ChangeSet<FavoritesEntity> changeSet);

        /// <summary>
        /// Takes a FavoritesEntity and returns one, with no principal or org id in its signature.
        /// </summary>
        FavoritesEntity GetFavoritesEntity(FavoritesEntity entity);
    }
}
