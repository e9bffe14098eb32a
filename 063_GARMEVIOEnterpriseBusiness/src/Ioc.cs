/*
 * Holds one process-wide service locator that the business classes use to resolve their services
 * and adapters.
 */
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Business
{
    public static class Ioc
    {
        static IServiceLocator kernel;

        /// <summary>
        /// Must run before any Resolve call, because Resolve reads this field directly.
        /// </summary>
        public static void SetServiceLocator(IServiceLocator sl)
        {
            kernel = sl;
        }

        public static T Resolve<T>()
        {
            return kernel.Get<T>();
        }

        public static T Resolve<T>(string name)
        {
            return kernel.Get<T>(name);
        }
    }
}
