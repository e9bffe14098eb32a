/*
 * Binds a console stats collector and a caller-prefixed console log as single shared instances.
 */
using Ninject.Modules;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Metrics;

namespace ValvoTo
{
	public class LibrariesModule : NinjectModule
	{
		public override void Load()
		{
			Bind<IStatsCollector>().ToConstant(new ConsoleStatsCollector()).InSingletonScope();
			Bind<ILog>().ToConstant(new CallerPrefixLog(new ConsoleLog())).InSingletonScope();
		}
	}
}
