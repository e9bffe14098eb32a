/*
 * Sets up the application's dependency container once, when the class is first used. The static
 * constructor reads build.json from the assembly folder and falls back to a dev-channel build. It
 * then picks an environment from the registry and builds a Ninject kernel from four modules. It
 * binds the deployment, cache storage, build and registry helper, and hands the kernel to the
 * business layer's service locator. Resolve and the locator both read the same kernel.
 */
using System;
using System.IO;
using System.Reflection;
using Ninject;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Deployment;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Share.Utility.IO;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Library.Storage;

namespace ValvoTo
{
    public static class Ioc
    {
        /// <summary>
        /// Assigned only in InitializeApi; Resolve and the service locator depend on it being set.
        /// </summary>
        private static Ninject.IKernel _kernel;

        static Ioc()
        {
            var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            path = Path.Combine(path, "build.json");
            // Stays null when the file is absent or deserializes to null, which triggers the
            // dev-channel default below.
            IBuild build = null;
            if (File.Exists(path))
            {
                var json = File.ReadAllText(path);
                build = GARMEVIO.Enterprise.Share.Json.Deserialize<Build>(json);
            }

            if (build == null)
            {
                build = new Build
                {
                    Channel = "dev"
                };
            }

            InitializeApi(build);
        }

        private static void InitializeApi(IBuild build)
        {
            IRegistryUtil registryLocalMachine = new RegistryUtil(build);
            var currentEnvironment = registryLocalMachine.CurrentEnvironment;
            // A missing registry value is written back, so later runs start in the same
            // environment.
            if (currentEnvironment == null)
            {
                if (build.IsRelease() || build.IsBeta())
                {
                    registryLocalMachine.CurrentEnvironment = "prod";
                    currentEnvironment = "prod";
                }
                else
                {
                    registryLocalMachine.CurrentEnvironment = "test";
                    currentEnvironment = "test";
                }
            }

            // Replaces the serializer's global date format with up to seven fractional-second
            // digits, dropping trailing zeros.
            GARMEVIO.Library.Serialization.Json.Settings = new JsonSettings
            {
                DateFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss.FFFFFFF"
            };

            var modules = new System.Collections.Generic.List<Ninject.Modules.INinjectModule>
            {
                new LibrariesModule(),
                new BusinessModule(),
                new Data2Module(),
                new ApiClientModule()
            };

            _kernel = new Ninject.StandardKernel(modules.ToArray());

            GARMEVIO.Enterprise.Share.Deployment.IDeployment deployment = null;
            // An environment string other than these three leaves deployment null and stops
            // startup with the exception below.
            switch (currentEnvironment)
            {
                case "localhost":
                    deployment = new DeploymentLocalhost(build);
                    _kernel.Bind<IDeployment>().ToConstant(deployment);
                    break;

                case "test":
                    deployment = new DeploymentStaging(build);
                    // Here the kernel builds its own singleton, so the instance used below for the
                    // URL and data path is a different object from what IDeployment resolves to.
                    _kernel.Bind<IDeployment>().To<DeploymentStaging>().InSingletonScope();
                    break;

                case "prod":
                    deployment = new DeploymentProduction(build);
                    _kernel.Bind<IDeployment>().To<DeploymentProduction>().InSingletonScope();
                    break;
            }

            if (deployment == null)
                throw new Exception("Deployment not defined.");

            var api = _kernel.Get<IApiUrl>();
            // Points the resolved API URL holder at the chosen deployment's ApiUri.
            api.UpdateUrl(deployment.ApiUri);

            var cacheStorage = new LocalDiskStorage(deployment?.BaseDataPath);
            // The name lets callers fetch this instance through the locator's Get<T>(name).
            _kernel.Bind<IStorageService>().ToConstant(cacheStorage).Named("cacheStorage");
            _kernel.Bind<IBuild>().ToConstant(build);
            _kernel.Bind<IRegistryUtil>().ToConstant(registryLocalMachine);

            _kernel.Bind<Deployment>().To<Deployment>().InSingletonScope();
            // The container-built singleton is also exposed statically for code that does not
            // resolve it.
            Deployment.Instance = _kernel.Get<Deployment>();
            GARMEVIO.Enterprise.Business.Ioc.SetServiceLocator(new NinjectServiceLocator(_kernel));
        }

        private class DirectModules : Ninject.Modules.NinjectModule
        {
            public override void Load()
            {
                Bind<IApiAuthToken>().ToConstant(new ApiAuthToken()).InSingletonScope();
            }
        }

        /// <summary>
        /// Empty on purpose: calling it runs the static constructor, so startup can force container
        /// setup at a chosen point.
        /// </summary>
        public static void Tickle()
        {
        }

        public static T Resolve<T>()
        {
            // Works only once static initialization has completed; an exception in the static
            // constructor makes every call fail with TypeInitializationException.
            return _kernel.Get<T>();
        }

        /// <summary>
        /// Adapts the kernel to the business layer's IServiceLocator, passing named and unnamed
        /// lookups straight through.
        /// </summary>
        private class NinjectServiceLocator : IServiceLocator
        {
            private readonly Ninject.IKernel _kernel;

            public NinjectServiceLocator(Ninject.IKernel kernel)
            {
                _kernel = kernel;
            }

            public T Get<T>()
            {
                return _kernel.Get<T>();
            }

            public T Get<T>(string name)
            {
                return _kernel.Get<T>(name);
            }
        }
    }
}
