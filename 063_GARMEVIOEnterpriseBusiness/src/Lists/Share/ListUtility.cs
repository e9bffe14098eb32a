using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    public static class ListUtility
    {
        /// <summary>
        /// True only when listType1 is Employees or Locations and listType2 is one of the four
        /// entity-style types. Every other pairing, including a type with itself, returns false.
        /// </summary>
        public static bool IsSubset(E.ListType listType1, E.ListType listType2)
        {
            switch (listType2)
            {
                case E.ListType.Entities:
                case E.ListType.TransferrableEntities:
                case E.ListType.StockLocations:
                case E.ListType.EntitiesLite:
                    switch (listType1)
                    {
                        case E.ListType.Employees:
                        case E.ListType.Locations:
                            return true;
                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }


        /// <summary>
        /// EntitiesLite and StockLocations are not included here, even though IsSubset treats them
        /// as containers.
        /// </summary>
        public static bool IsTypeOrSubTypeLocationEntities(E.ListType listType)
        {
            switch (listType)
            {
                case E.ListType.Entities:
                case E.ListType.Locations:
                case E.ListType.TransferrableEntities:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// listItem must be non-null.
        /// </summary>
        public static bool IsTypeOrSubTypeLocationEntities(IListItem listItem)
        {
            return IsTypeOrSubTypeLocationEntities(listItem.ListType);
        }

        /// <summary>
        /// Both clear methods act on the shared list data service, so they affect every list that
        /// uses it.
        /// </summary>
        public static void ClearCache()
        {
            Ioc.Resolve<IDaListItem>().ClearCache();
        }

        public static void ClearByType(E.ListType listType)
        {
            Ioc.Resolve<IDaListItem>().ClearByType(listType);
        }
    }
}
