/*
 * Supplies the desktop licence entitlements view, cached for five minutes. GetUserEntitlementsView
 * goes through FromCache, which gives ICache.Get a fixed key, FromCore as the loader and the TTL.
 * FromCore calls the users service and maps the DTO and each of its entitlements into the
 * enterprise models.
 */
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using System;
using System.Linq;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Library.Caching;

namespace GARMEVIO.Enterprise.Data
{
	public class UserEntitlementsService : Interfaces.IUserEntitlementsService
	{
		private readonly GARMEVIO.Users.Contracts.IUserEntitlementsService _entitlements;
		private readonly ICache _localCache;
		private const int CACHE_TTL_SECONDS = 5 * 60;

		public UserEntitlementsService(GARMEVIO.Users.Contracts.IUserEntitlementsService entitlements, ICache localCache)
		{
			_entitlements = entitlements;
			_localCache = localCache;
		}

		public UserEntitlementsView GetUserEntitlementsView()
		{
			return FromCache();
		}

		private UserEntitlementsView FromCache()
		{
			// Assigning the method group to this Func fixes the generic type of ICache.Get to
			// UserEntitlementsView.
			Func<string, Func<Models.Common.UserEntitlementsView>, int?, UserEntitlementsView> memoizedCore = _localCache.Get;
			// The key is "UserEntitlementsService.GetUserEntitlementsView" and holds no org or
			// user id, so all calls through this cache share one entry.
			return memoizedCore(nameof(UserEntitlementsService) + "." + nameof(GetUserEntitlementsView), FromCore, CACHE_TTL_SECONDS);
		}

		private UserEntitlementsView FromCore()
		{
			// Asks for the licence view of the desktop; the first argument is passed as null.
			var entitlementsView = _entitlements.GetEntitlementsView(null, LicenseSources.Desktop);
			return ToModelView(entitlementsView);
		}

		private UserEntitlementsView ToModelView(UserEntitlementsViewDto view)
		{
			// Entitlements becomes a new list, converted item by item with ToModelEntitlement.
			return new UserEntitlementsView
			{
				ContractIsCancelled = view.ContractIsCancelled,
				MaxAssets = view.MaxAssets,
				MaxUsers = view.MaxUsers,
				ProductTier = view.ProductTier,
				Entitlements = view.Entitlements.Select(ToModelEntitlement).ToList()
			};
		}

		private UserEntitlement ToModelEntitlement(UserEntitlementDto dto)
		{
			return new UserEntitlement
			{
				Key = dto.Key,
				Description = dto.Description,
				Entitled = dto.Entitled,
				ProductTier = dto.ProductTier,
				Limit = dto.Limit,
			};
		}
	}
}
