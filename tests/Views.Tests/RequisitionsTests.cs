/*
 * Checks that the Your Requisitions entry opens the cloud requisitions page in a Chromium browser
 * hosted on the shell, at the localhost deployment's cloud address, with the session token,
 * cluster and hide-navigation cookies set. The test wraps the business service locator in
 * Localhost, which answers unnamed IDeployment requests with the localhost deployment and hands
 * every other request to the wrapped locator. The saved locator is put back in finally. The
 * browser's page address and its cookie store are private, so both are read by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CefSharp;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Deployment;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CAB;
using Xunit;
using BusinessIoc = GARMEVIO.Enterprise.Business.Ioc;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class RequisitionsTests
    {
        [Fact]
        public void YourRequisitionsOpensTheCloudPageSignedInAsTheSession()
        {
            // The staging deployment the tests start in has no web cloud (its CloudUriV2 throws), so
            // the program runs as with the registry's environment = localhost, whose cloud is this machine.
            var localhost = new DeploymentLocalhost(ValvoTo.Ioc.Resolve<IBuild>());
            // The current locator is read from the private static field kernel, so that it can be
            // wrapped now and restored afterwards.
            var locator = (IServiceLocator)typeof(BusinessIoc).GetField("kernel", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // The locator is swapped before the session opens, so that the deployment resolved
            // during the session is the localhost one.
            BusinessIoc.SetServiceLocator(new Localhost(locator, localhost));
            try
            {
                using (var session = new CloudSession("00_75"))
                {
                    // As the explorer bar's Your Requisitions entry reaches the shell work item.
                    WorkItemRegistry.Instance.RequisitionsWI = null;
                    WorkItemRegistry.Instance.TWCloudWebBrowserWI = null;
                    // The shell module is loaded into the session's root work item before
                    // navigating by the section key.
                    session.Root.Items.AddNew<ShellModuleInit>().Load();
                    ShellWorkItem.Instance.Navigate("sec_00_75_00_YourRequisitions");

                    var page = session.Workspace.SmartParts.OfType<TWCloudWebBrowser>().Single();
                    // The page is hosted on the session's shell form rather than in a window of
                    // its own.
                    Assert.Same(session.Shell, page.FindForm());
                    // The page's address is read from the browser's private _address field.
                    var address = new Uri((string)typeof(CefSharp.WinForms.ChromiumWebBrowser).GetField("_address", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page));
                    // Only the authority, the host and port, is compared with the deployment's
                    // cloud URI, and the path is checked on the next line.
                    Assert.Equal(new Uri(localhost.CloudUriV2).Authority, address.Authority);
                    Assert.Equal("/requisitions/requests/items", address.AbsolutePath);
                    // The cookies the page is asked for with, as the browser's request context keeps them.
                    var manager = page.RequestContext.GetCookieManager(null);
                    // The cookie store is keyed first by URI and then by cookie name.
                    var cookies = (Dictionary<string, Dictionary<string, Cookie>>)manager.GetType().GetField("_cookies", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager);
                    var sent = cookies[localhost.CloudUriV2];
                    Assert.False(string.IsNullOrEmpty(sent["tw.cloud.sessionToken"].Value));
                    // The session token cookie must equal the API auth token that the program
                    // resolves.
                    Assert.Equal(ValvoTo.Ioc.Resolve<IApiAuthToken>().AuthToken, sent["tw.cloud.sessionToken"].Value);
                    Assert.Equal(localhost.Cluster, sent["tw.cloud.cluster"].Value);
                    Assert.Equal("true", sent["tw.cloud.hideNav"].Value);
                }
            }
            finally
            {
                // Runs even if an assertion fails, because the locator is static and shared by
                // later tests.
                BusinessIoc.SetServiceLocator(locator);
            }
        }

        /// <summary>The program's services, with the localhost deployment.</summary>
        private sealed class Localhost : IServiceLocator
        {
            private readonly IServiceLocator _services;
            private readonly IDeployment _deployment;

            public Localhost(IServiceLocator services, IDeployment deployment)
            {
                _services = services;
                _deployment = deployment;
            }

            /// <summary>
            /// Only the unnamed lookup of IDeployment is redirected, so Get&lt;T&gt;(name) reaches
            /// the wrapped locator even for IDeployment.
            /// </summary>
            public T Get<T>() => typeof(T) == typeof(IDeployment) ? (T)_deployment : _services.Get<T>();

            public T Get<T>(string name) => _services.Get<T>(name);
        }
    }
}
