/*
 * Topic storage contract: listing, creating and updating topics, saving one event entry with a max
 * position, and paging entries out.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.DataEvents.Contracts
{
    public interface ITopicsService
    {
        List<CdcTopic> GetCdcTopics();

        CdcTopic GetCdcTopic(int objectId);

        void CreateCdcTopic(CdcTopic topic);

        void SaveTopicDataEntry(ILog log, CdcTopic topic, EventData eventData, LsnRecord maxLsn, bool writeLog);

        /// <summary>
        /// With count omitted, the default of 1 asks for a single entry from start.
        /// </summary>
        List<CdcTopicData> GetTopicData(CdcTopic topic, int start, int count = 1);
        
        void UpdateCdcTopic(CdcTopic topic);
    }
}
