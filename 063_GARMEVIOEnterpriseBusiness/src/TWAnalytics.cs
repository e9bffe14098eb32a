/*
 * Sends screen and track events to the metrics adapter as click events through one shared
 * instance. Each event is tagged with the current user's session id and the installation id.
 * Screen passes its category as the module; Track sends no module.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business.Batch;
using GARMEVIO.Enterprise.Business.Sessions;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Business
{
    public class TWAnalytics
    {
        public static readonly TWAnalytics Instance = new TWAnalytics();

        public void Screen(string name, string category = null, Dictionary<string, object> props = null)
        {
            RecordBatchMessage(ClickEventType.Screen, name, category);
        }

        public void Track(string eventName, Dictionary<string, object> props = null)
        {
            RecordBatchMessage(ClickEventType.Track, eventName);
        }

        void RecordBatchMessage(ClickEventType type, string name, string module = null,
            Dictionary<string, string> props = null)
        {
            // A null dictionary is replaced with an empty one, so the adapter always receives a
            // non-null props value.
            if (props == null)
                props = new Dictionary<string, string>();

            IMetricsAdapter ma = Ioc.Resolve<IMetricsAdapter>();
            ma.RecordClickEvent((int)type, TWUser.Instance.SessionId, SessionService.LazyGetInstallationId(), name, module, props);
        }
    }
}
