/*
 * Exposes an org's entitlements by fetching a fresh view from the entitlements service on every
 * property read or lookup. Each fetch compares the product tier with the last one seen and raises
 * ProductTierChanged when it differs. That includes the first fetch that returns a non-null tier,
 * because the last tier starts as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Business
{
    public class UserEntitlements
    {
        public event EventHandler<EventArgs> ProductTierChanged;

        private readonly IUserEntitlementsService _service;
        private string _currentProductTier;

        public UserEntitlements()
        {
            _service = Ioc.Resolve<IUserEntitlementsService>();
        }
        
        public bool ContractIsCancelled => _view.ContractIsCancelled;

        public int? MaxAssets => _view.MaxAssets;

        public int? MaxUsers => _view.MaxUsers;

        public string ProductTier => _view.ProductTier;

        private UserEntitlementsView _view
        {
            get
            {
                var view = _service.GetUserEntitlementsView();
                if (view.ProductTier != _currentProductTier)
                {
                    _currentProductTier = view.ProductTier;
                    ProductTierChanged?.Invoke(this, EventArgs.Empty);
                }

                return view;
            }
        }

        /// <summary>
        /// Rebuilt from a new view on every access, keyed by entitlement key; ToDictionary throws
        /// if two entries share a key.
        /// </summary>
        private Dictionary<string, UserEntitlement> _entitlements => _view.Entitlements.ToDictionary(e => e.Key);

        /// <summary>
        /// A feature with no entry counts as entitled. A listed feature is entitled only when its
        /// flag is set and the contract is not cancelled.
        /// </summary>
        public bool IsEntitledTo(string featureKey)
        {
            var entitled = true;
            if (_entitlements.TryGetValue(featureKey, out var entitlement))
            {
                entitled = entitlement.Entitled & !ContractIsCancelled;
            }
            return entitled;
        }

        public UserEntitlement GetEntitlement(string featureKey)
        {
            _entitlements.TryGetValue(featureKey, out var entitlement);
            if (entitlement != null)
            {
                // Clears the flag on the returned entitlement when the contract is cancelled, so
                // callers see the effective value.
                entitlement.Entitled &= !ContractIsCancelled;
            }
            return entitlement;
        }
    }
}
