using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    public static class ListUtility
    {
        /// <summary>
        /// True only when listType1 is EMPLOYEE or LOCATION and listType2 is one of the four
        /// entity-style types. Every other pairing, including a type with itself, returns false.
        /// </summary>
        public static bool IsSubset(E.ListType listType1, E.ListType listType2)
        {
            switch (listType2)
            {
                case E.ListType.ENTITIES:
                case E.ListType.TRANSFERRABLE_ENTITIES:
                case E.ListType.STOCKLOCATION:
                case E.ListType.ENTITIES_LITE:
                    switch (listType1)
                    {
                        case E.ListType.EMPLOYEE:
                        case E.ListType.LOCATION:
                            return true;
                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }


        /// <summary>
        /// ENTITIES_LITE and STOCKLOCATION are not included here, even though IsSubset treats them
        /// as containers.
        /// </summary>
        public static bool IsTypeOrSubTypeLocationEntities(E.ListType listType)
        {
            switch (listType)
            {
                case E.ListType.ENTITIES:
                case E.ListType.LOCATION:
                case E.ListType.TRANSFERRABLE_ENTITIES:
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
