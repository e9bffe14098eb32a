using Ninject.Modules;
using GARMEVIO.Enterprise.Business;

namespace ValvoTo
{
    /// <summary>
    /// The business layer's bindings in ValvoTo's kernel, beside the library, data and API client
    /// modules. The number sequences keep one cache for the whole process.
    /// </summary>
    public class BusinessModule : NinjectModule
    {
        public override void Load()
        {
            Bind<INumbers>().To<Numbers>().InSingletonScope();
        }
    }
}
