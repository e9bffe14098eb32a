/*
 * Service contract exported with authentication required; it covers producing and consuming
 * changes per object id, listing capture instances and their topics, and status and delay checks.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.DataEvents.Contracts
{
    /// <summary>
    /// Contract of the service; members marked ignoreClient are kept off the client
    /// interface.
    /// </summary>
    [TWExport(requireAuthentication: true)]
    public interface IDataEventsService
    {
        /// <summary>
        /// Takes a whole capture instance and returns an int.
        /// </summary>
        int ProduceChanges(CdcInstance cdcInstance);

        List<EventData> ConsumeChanges(int objectId, int maxEvents);

        List<CdcInstance> GetCdcInstances();

        CdcTopic GetTopic(CdcInstance cdcInstance);

        bool CanProcess();

        [TWExport(ignoreClient: true)]
        List<TopicStatus> GetCdcStatus(string[] instanceNames = null);

        [TWExport(ignoreClient: true)]
        bool IsCdcRunning(double maxDelayInSeconds);

        [TWExport(ignoreClient: true)]
        CdcMonitorStatus GetCdcMonitorStatus();

        [TWExport(ignoreClient: true)]
        double? GetCdcMonitorDelay();
    }
}
