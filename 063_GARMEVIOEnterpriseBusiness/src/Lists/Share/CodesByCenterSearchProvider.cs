using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Share;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    /// <summary>
    /// Cost code search scoped to one cost center. Codes tied to the center are "fixed", and codes
    /// with no center are "global", shown only when the center allows global codes.
    /// </summary>
    public class CodesByCenterSearchProvider : ListSearchProvider
    {
        private readonly Dictionary<Guid, TWKeyValuePair> _cache;
        private readonly bool _useCache;

        /// <summary>
        /// Pass the cost center Id that is being edited.  The cost code search will respect the allowote global flag
        /// </summary>
        /// <param name="costCenterId">Cost Center ID</param>
        /// <param name="useCache">True will create a local cache that is used to pull data from instead of hitting the list services.  New values will be pulled from the Service Layer and updated into the cache if one is not found localy</param>
        /// <param name="initialKeyValuePair">Used when user is editing a cost center value, and there are null values in the database (no ID for this cost center), ensures that the view is pre-populated with the ID used in the view</param>
        public CodesByCenterSearchProvider(Guid? costCenterId, bool useCache = false, TWKeyValuePair initialKeyValuePair = null) : base(Models.Common.E.ListType.CostCodes)
        {
            CostCenterId = costCenterId;

            _useCache = useCache;

            // The cache exists only when requested, so _cache stays null otherwise and must only
            // be touched behind _useCache.
            if (_useCache)
            {
                _cache = new Dictionary<Guid, TWKeyValuePair>();

                if (initialKeyValuePair != null)
                {
                    // Seeds the cache so a value the service cannot return (for example a null
                    // center Id stored in the database) still resolves in the view. The dictionary
                    // Add throws if the same key is later added twice.
                    _cache.Add(initialKeyValuePair.Value, initialKeyValuePair);
                }
            }
        }


        public Guid? CostCenterId { get; set; }

        public override List<TWKeyValuePair> Search(string query, bool isGlobal = false)
        {
            // Lowercasing here also lowercases the query passed to DefaultSearch. A null query
            // throws at this point.
            query = query.ToLowerInvariant();

            // With no center, only codes whose CostCenterId is null are searched.
            if (!CostCenterId.HasValue)
            {
                // if there is no cost center, then act like cost codes
                return DefaultSearch(query);
            }

            // Fetched before the predicates because predicateCenterNull reads CodeGroup and the
            // global flag from it.
            var costCenter = new CostCentersList().GetById(CostCenterId.Value);

            Func<Models.Lists.CostCode, bool> predicateQuery = cc =>
            {
                return cc.Description.ToLowerInvariant().Contains(query) || cc.Number.ToLowerInvariant().Contains(query);
            };

            Func<Models.Lists.CostCode, bool> predicateCenterNotNull = cc => cc.CostCenterId.HasValue && cc.CostCenterId.Value == CostCenterId.Value;
            // A global code belongs to this center when the center has no CodeGroup, or when the
            // groups match exactly (case-sensitive).
            Func<Models.Lists.CostCode, bool> predicateCenterNull = cc => !cc.CostCenterId.HasValue && (string.IsNullOrWhiteSpace(costCenter.CodeGroup) || cc.CodeGroup == costCenter.CodeGroup);

            // notNull, isNull and hasFixedCodes all enumerate this sequence separately.
            var centerCodes = GetCostCodes();

            var notNull = centerCodes.Where(predicateCenterNotNull);
            var isNull = centerCodes.Where(predicateCenterNull);
            
            IEnumerable<Models.Lists.CostCode> filteredCodes = centerCodes;
            var queryIsNotEmpty = !string.IsNullOrEmpty(query);
            // Any fixed code for the center decides the branch, whether or not it matches the
            // query.
            var hasFixedCodes = centerCodes.Any(predicateCenterNotNull);

            // where: 
            //      if there is a text query
            //          if we have fixed cost codes, they are global flag?  then only the null search.  else only the non null search.
            //          if we dont have fixed cost codes, they global flag?  then null search.  else return an empty list
            //      if there is no text query:
            //          they global flag? both lists.  else, just non null search

            if (queryIsNotEmpty)
            {
                if (hasFixedCodes)
                {
                    // With fixed codes present, global codes are searched only when the center
                    // allows them and the caller asked for global. Otherwise only fixed codes are
                    // searched, never both.
                    if (costCenter.AllowSelectGlobalCostCodes && isGlobal)
                    {
                        filteredCodes = isNull.Where(predicateQuery);
                    }
                    else
                    {
                        filteredCodes = notNull.Where(predicateQuery);
                    }
                }
                else
                {
                    if (costCenter.AllowSelectGlobalCostCodes)
                    {
                        filteredCodes = isNull.Where(predicateQuery);
                    }
                    else
                    {
                        // A text query on a center with no fixed codes and no global permission
                        // yields an empty list.
                        filteredCodes = new List<Models.Lists.CostCode>();
                    }
                }
            }
            else
            {
                if (costCenter.AllowSelectGlobalCostCodes)
                {
                    // With an empty query, fixed codes come before global ones here, but the final
                    // OrderBy by Description reorders them together.
                    filteredCodes = notNull.Concat(isNull);
                }
                else
                {
                    filteredCodes = notNull;
                }
            }

            // IsGlobal on each result is true exactly when the code has no cost center.
            return filteredCodes.OrderBy(cc => cc.Description).Select(cc => new TWKeyValuePairCostCode(cc.Description, cc.Id, !cc.CostCenterId.HasValue)).ToList<TWKeyValuePair>();
        }

        public override TWKeyValuePair GetKvpById(Guid id)
        {
            if (_useCache)
            {
                // On a cache miss the base list service is asked, not the center-filtered lookup.
                // A null result is cached too.
                if (!_cache.TryGetValue(id, out var kvp))
                {
                    kvp = base.GetKvpById(id);
                    _cache.Add(id, kvp);
                }

                return kvp;
            }

            // Without a cache, a code outside the center's list returns null rather than falling
            // back to the base service.
            return GetKvpByIdFromService(id);
        }

        private TWKeyValuePair GetKvpByIdFromService(Guid id)
        {
            if (!CostCenterId.HasValue)
            {
                return base.GetKvpById(id);
            }

            var codeId = GetCostCodes().FirstOrDefault(cc => cc.Id == id);
            return codeId != null ? new TWKeyValuePairCostCode(codeId.Description, codeId.Id, !codeId.CostCenterId.HasValue) : null;
        }

        /// <summary>
        /// Virtual so the source of codes can be replaced. A null CostCenterId is passed through as
        /// is.
        /// </summary>
        protected virtual IEnumerable<Models.Lists.CostCode> GetCostCodes()
        {
            return new CostCodesList().GetByCostCenterId(CostCenterId);
        }

        private List<TWKeyValuePair> DefaultSearch(string query)
        {
            var codes = GetCostCodes().Where(w => !w.CostCenterId.HasValue);

            Func<Models.Lists.CostCode, bool> predicate = cc =>
            {
                return cc.Description.ToLowerInvariant().Contains(query) || cc.Number.ToLowerInvariant().Contains(query);
            };

            Func<Models.Lists.CostCode, TWKeyValuePair> selection = cc => new TWKeyValuePair(cc.Description, cc.Id);

            // Both branches are identical. An empty query matches every code because Contains("")
            // is true.
            return string.IsNullOrWhiteSpace(query) ? codes.Where(predicate).Select(selection).ToList() : codes.Where(predicate).Select(selection).ToList();
        }
    }
}
