/*
 * Hosts the cloud web application in a CefSharp browser with its own request context. The
 * constructor sets the session token cookie on that context, and for version "two" it also sets
 * cluster and hide-nav cookies. Page JavaScript reaches the desktop through the nested binding
 * object, which parses ids and calls this control's NavigateTo methods. Those methods pass the
 * call to the work item given by SetWorkItem and do nothing until it is set. Navigate and
 * InvokeOnWorkItem queue their work on the UI thread, and a stockpoint change event reloads the
 * page.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using CefSharp;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Deployment;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Browser.TWCloud
{
    /// <summary>
    /// TWCloudWebBrowser hosts the cloud web application and supplies it with the session authentication token
    /// as a cookie set on its own request context.
    /// </summary>
    public class TWCloudWebBrowser : CefWebBrowser
    {
        /// <summary>
        /// This is null until SetWorkItem runs, and the navigation methods use ?. so calls made
        /// before then are dropped.
        /// </summary>
        private TWCloudWebBrowserWorkItem _myWI;
        
        /// <summary>
        /// These cookie names are set on the cloud URI in the constructor and written again in the
        /// Cookie headers that Post builds.
        /// </summary>
        private const string SessionTokenCookieName = "tw.cloud.sessionToken";
        private const string ClusterCookieName = "tw.cloud.cluster";
        private const string HideNavCookieName = "tw.cloud.hideNav";

        /// <summary>
        /// This value is passed to GetCloudUri everywhere: "two" selects CloudUriV2 and adds the
        /// extra cookies, while any other value, including the default "", uses CloudUri.
        /// </summary>
        private readonly string _cloudUriVersion;
        /// <summary>
        /// These fields are static, so all instances share them; each constructor run replaces
        /// them, and Post reads whatever the latest instance stored.
        /// </summary>
        private static RequestContext _twCloudRequestContext;
        private static Cookie _twCloudCookie;
        private static Cookie _twClusterCookie;
        private static Cookie _twHideNavCookie;
        
        /// <summary>
        /// Close raises this event with this control as the data, and it is published globally to
        /// subscribers of the topic.
        /// </summary>
        [EventPublication("topic://Shell/PaneCloseRequest", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<System.Windows.Forms.Control>> PaneCloseRequest;

        /// <summary>
        /// For example, version "two" with path "reports" loads Path.Combine(CloudUriV2,
        /// "reports"). GetCloudUri has to be static because it runs in the base initializer, before
        /// the instance exists.
        /// </summary>
        public TWCloudWebBrowser(string path, string version = "")
            :base(System.IO.Path.Combine(GetCloudUri(version), path))
        {
            _cloudUriVersion = version;

            // The resolved token's AuthToken becomes the value of the session cookie.
            var authToken = Ioc.Resolve<IApiAuthToken>();
            
            // A new context is created here, so the cookies below go into this context's own
            // cookie manager.
            _twCloudRequestContext = new RequestContext();

            var cloudUri = GetCloudUri(_cloudUriVersion);
            // The null argument means no completion callback is passed.
            ICookieManager cookieManager = _twCloudRequestContext.GetCookieManager(null);

            // HttpOnly keeps the token out of document.cookie, so page script cannot read it.
            _twCloudCookie = new Cookie
            {
                Name = SessionTokenCookieName,
                Value = authToken.AuthToken,
                HttpOnly = true
            };

            cookieManager.SetCookie(cloudUri, _twCloudCookie);

            // Only the "two" cloud gets the cluster and hide-nav cookies; every other version gets
            // the token cookie alone.
            if (_cloudUriVersion == "two")
            {
                var deployment = Ioc.Resolve<IDeployment>();

                _twClusterCookie = new Cookie
                {
                    Name = ClusterCookieName,
                    Value = deployment.Cluster
                };

                cookieManager.SetCookie(cloudUri, _twClusterCookie);

                _twHideNavCookie = new Cookie
                {
                    Name = HideNavCookieName,
                    Value = "true"
                };

                cookieManager.SetCookie(cloudUri, _twHideNavCookie);
            }

            // Assigning the context makes this browser send the cookies set above.
            RequestContext = _twCloudRequestContext;
            // The binding is exposed to page JavaScript as TWDesktopBinding; because isAsync is
            // true, its methods return promises in JavaScript.
            JavascriptObjectRepository.Register("TWDesktopBinding", new TWDesktopBinding(this), isAsync: true);
        }

        public void SetWorkItem(TWCloudWebBrowserWorkItem tWCloudWebBrowserWorkItem)
        {
            _myWI = tWCloudWebBrowserWorkItem;
        }

        /// <summary>
        /// The URL is built the same way as in the constructor, then loaded into this browser.
        /// </summary>
        public void GoTo(string path)
        {
            Load(System.IO.Path.Combine(GetCloudUri(_cloudUriVersion), path));
        }

        public void Post(string path, object data)
        {
            var frame = GetBrowser().FocusedFrame;
            // Passing true to CreateRequest initializes PostData, so the AddData call below has an
            // object to write to.
            var urlRequest = frame.CreateRequest(true);
            urlRequest.Url = System.IO.Path.Combine(GetCloudUri(_cloudUriVersion), path);
            urlRequest.Method = "POST";
            // The request body is the JSON serialization of data.
            urlRequest.PostData.AddData(Json.Serialize(data));

            var headerCollection = new NameValueCollection {{"Content-Type", "application/json"}};
            // The cookies are repeated as headers from the static fields; for "two", those fields
            // were filled by a constructor run with that version.
            headerCollection.Add("Cookie", _twCloudCookie.Name + "=" + _twCloudCookie.Value);
            if (_cloudUriVersion == "two")
            {
                headerCollection.Add("Cookie", _twClusterCookie.Name + "=" + _twClusterCookie.Value);
                headerCollection.Add("Cookie", _twHideNavCookie.Name + "=" + _twHideNavCookie.Value);
            }
            
            urlRequest.Headers = headerCollection;
            frame.LoadRequest((urlRequest));
        }

        public void Close()
        {
            // The event is raised synchronously, with this control as the event data.
            PaneCloseRequest.Invoke(this, new DataEventArgs<System.Windows.Forms.Control>(this));
        }

        public void NavigateToMaster(string masterId, string itemType, string tabName = null, string secondaryId = "")
        {
            _myWI?.GoToMaster(masterId, itemType, tabName, secondaryId);
        }

        public void NavigateToItem(string assetHash, string itemType, string tabName = null, string secondaryId = "")
        {
            _myWI?.GoToItem(assetHash, itemType, tabName, secondaryId);
        }

        public void NavigateToEditCustomReport(Guid reportId)
        {
            _myWI?.GoToEditCustomReport(reportId);
        }

        public void NavigateToSendFeedbackCustomReport(string feature)
        {
            _myWI?.GoToSendFeedbackCustomReport(feature);
        }
        
        public void NavigateToExportCustomReport(Guid reportGuid)
        {
            _myWI?.GoToExportCustomReport(reportGuid);
        }

        public void NavigateToRunCustomReport(Guid reportGuid)
        {
            _myWI?.GoToRunCustomReport(reportGuid);
        }
        
        public void NavigateToNewCustomReport(Guid templateGuid)
        {
            _myWI?.GoToNewCustomReport(templateGuid);
        }

        public void NavigateToWorkOrder(Guid workOrderId)
        {
            _myWI?.GoToWorkOrder(workOrderId);
        }

        public void InvokeOnWorkItem(string workItemName, string methodName, object[] parameters)
        {
            // BeginInvoke queues the registry call on the control's UI thread and returns at once,
            // so the JavaScript caller does not wait for the work item to finish.
            BeginInvoke((Action)(() => WorkItemRegistry.Instance.InvokeOnWorkItem(workItemName, methodName, parameters)));
        }

        public void Navigate(string navConstant)
        {
            // The null check runs now, but the work item's Navigate runs later on the UI thread.
            if (_myWI != null) BeginInvoke((Action) (() => _myWI.Navigate(navConstant)));
        }

        private static string GetCloudUri(string version = "")
        {
            // For example, version "two" returns CloudUriV2, and "" or any other string returns
            // CloudUri; the deployment is resolved again on each call.
            var deployment = Ioc.Resolve<IDeployment>();

            if (version == "two")
            {
                return deployment.CloudUriV2;
            }

            return deployment.CloudUri;
        }

        /// <summary>
        /// refresh the instance of the browser pointed to by CloudUri
        /// </summary>
        [EventSubscription("topic://Core/CurrentStockpointChangeEvent", ThreadOption.UserInterface)]
        public void OnCurrentStockpointChangeEvent(object sender, DataEventArgs<Guid> e)
        {
            // The new id in e is not used; after the reload, the page can read the current value
            // through the binding's CurrentStockpointId.
            ExecuteScriptAsync("location.reload()");
        }

        /// <summary>
        /// An instance of this internal class is imported into the browser's Javascript environment to allow us to 
        /// expose methods which are callable from Javascript.
        /// </summary>
        class TWDesktopBinding
        {
            /// <summary>
            /// This is the control that every binding method forwards to.
            /// </summary>
            private readonly TWCloudWebBrowser _twCloudWebBrowser;

            public TWDesktopBinding(TWCloudWebBrowser webBrowserControl)
            {
                _twCloudWebBrowser = webBrowserControl;
            }
            
            public void Close()
            {
                _twCloudWebBrowser.Close();
            }

            public string CurrentStockpointId()
            {
                // The value is read from the user singleton on each call, so it reflects the
                // current stockpoint, sent as the Guid's string form.
                return TWUser.Instance.CurrentStockpointId.ToString();
            }

            /// <summary>
            /// itemType defaults to "T" here, while the control's own method requires it.
            /// </summary>
            public void NavigateToMaster(string masterId, string itemType = "T", string tabName = null,
                string secondaryId = "")
            {
                _twCloudWebBrowser.NavigateToMaster(masterId, itemType, tabName, secondaryId);
            }

            public void NavigateToItem(string assetHash, string itemType = "T", string tabName = null,
                string secondaryId = "")
            {
                _twCloudWebBrowser.NavigateToItem(assetHash, itemType, tabName, secondaryId);
            }

            public void NavigateToNewCustomReport(string templateId)
            {
                Guid templateGuid;
                // Ids arrive as strings; an unparsable one such as "abc" makes TryParse fail, and
                // the call is dropped without an error.
                if (Guid.TryParse(templateId, out templateGuid))
                {
                    _twCloudWebBrowser.NavigateToNewCustomReport(templateGuid);
                }
            }
            
            public void NavigateToEditCustomReport(string reportId)
            {
                Guid reportGuid;
                if (Guid.TryParse(reportId, out reportGuid))
                {
                    _twCloudWebBrowser.NavigateToEditCustomReport(reportGuid);
                }
            }
            
            public void NavigateToRunCustomReport(string reportId)
            {
                Guid reportGuid;
                if (Guid.TryParse(reportId, out reportGuid))
                {
                    _twCloudWebBrowser.NavigateToRunCustomReport(reportGuid);
                }
            }
            
            public void NavigateToExportCustomReport(string reportId)
            {
                Guid reportGuid;
                if (Guid.TryParse(reportId, out reportGuid))
                {
                    _twCloudWebBrowser.NavigateToExportCustomReport(reportGuid);
                }
            }

            /// <summary>
            /// If no feature is given, the default is "Custom Reporting".
            /// </summary>
            public void NavigateToSendFeedbackCustomReport(string feature = "Custom Reporting")
            {
                _twCloudWebBrowser.NavigateToSendFeedbackCustomReport(feature);
            }

            public void NavigateToWorkOrder(string workOrderId)
            {
                Guid workOrderGuid;
                if (Guid.TryParse(workOrderId, out workOrderGuid))
                {
                    _twCloudWebBrowser.NavigateToWorkOrder(workOrderGuid);
                }
            }

            /// <summary>
            /// Allows Javascript to call to a defined WorkItem within the TWDesktop compiled assembly.
            /// </summary>
            public void InvokeOnWorkItem(string workItemName, string methodName, object[] parameters)
            {
                // The call is forwarded unchanged, and the control queues it on the UI thread.
                _twCloudWebBrowser.InvokeOnWorkItem(workItemName, methodName, parameters);
            }

            public void Navigate(string navConstant)
            {
                _twCloudWebBrowser.Navigate(navConstant);
            }
        }
    }
}
