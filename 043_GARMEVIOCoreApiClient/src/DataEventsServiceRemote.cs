/*
 * Exposes the data-events operations as remote calls. Every method creates fresh content with
 * GetContents, adds each argument under its parameter's name with AppendContent, and passes a
 * fixed action name to SendRequest, returning its typed result. The class declares no fields, and
 * no method depends on another having run first. The five Obsolete methods call the two-argument
 * SendRequest, and the four later methods pass a third argument of false.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.DataEvents.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class DataEventsServiceRemote : ApiClientBase, IDataEventsService
    {
        public DataEventsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Assigned once, after the base constructor has run. No method in this class changes
            // it, so it holds this value for every call made from an instance.
            ServiceName = "DataEventsService";
        }

        [Obsolete]
        public int ProduceChanges(CdcInstance cdcInstance)
        {
            var content = this.GetContents();
            // The key comes from nameof, so renaming the parameter changes the key string sent
            // with the value.
            this.AppendContent(content, nameof(cdcInstance), cdcInstance);

            var actionName = "ProduceChanges";
            return this.SendRequest<int>(actionName, content);
        }

        [Obsolete]
        public List<EventData> ConsumeChanges(int objectId, int maxEvents)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(objectId), objectId);
            this.AppendContent(content, nameof(maxEvents), maxEvents);

            var actionName = "ConsumeChanges";
            return this.SendRequest<List<EventData>>(actionName, content);
        }

        [Obsolete]
        public List<CdcInstance> GetCdcInstances()
        {
            var content = this.GetContents();
            
            // Nothing is appended here, so the request carries only what GetContents starts with.
            var actionName = "GetCdcInstances";
            return this.SendRequest<List<CdcInstance>>(actionName, content);
        }

        [Obsolete]
        public CdcTopic GetTopic(CdcInstance cdcInstance)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(cdcInstance), cdcInstance);
            
            var actionName = "GetTopic";
            return this.SendRequest<CdcTopic>(actionName, content);
        }

        [Obsolete]
        public bool CanProcess()
        {
            var content = this.GetContents();

            var actionName = "CanProcess";
            return this.SendRequest<bool>(actionName, content);
        }
        public List<TopicStatus> GetCdcStatus(string[] instanceNames)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(instanceNames), instanceNames);
            string actionName = "GetCdcStatus";
            // Unlike the Obsolete calls above, this passes a third argument of false to
            // SendRequest. The three methods below do the same.
            return this.SendRequest<List<TopicStatus>>(actionName, content, false);
        }
        public bool IsCdcRunning(double maxDelayInSeconds)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(maxDelayInSeconds), maxDelayInSeconds);
            string actionName = "IsCdcRunning";
            return this.SendRequest<bool>(actionName, content, false);
        }
        public CdcMonitorStatus GetCdcMonitorStatus()
        {
            var content = this.GetContents();
            
            string actionName = "GetCdcMonitorStatus";
            return this.SendRequest<CdcMonitorStatus>(actionName, content, false);
        }
        public double? GetCdcMonitorDelay()
        {
            var content = this.GetContents();
            
            string actionName = "GetCdcMonitorDelay";
            // Requested as double?, so the result type allows null as well as a number, and
            // callers should check HasValue.
            return this.SendRequest<double?>(actionName, content, false);
        }
    }
}
