/*
 * Loads a named report from a C1 report definition XML file in the ReportDefs folder next to the
 * application. When the application is network deployed, the folder is found from the executable
 * path; otherwise it is found from the directory of the executing assembly's first module. If
 * C1Report.Load fails, the error is logged, a message is shown, and an empty C1Report is returned
 * instead, so callers must check that fields exist before using them.
 */
using System;
using System.Deployment.Application;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;

using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share;

using C1.C1Report;
using Module = System.Reflection.Module;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    class C1ReportRepo
    {
        private static readonly ILog log = Ioc.Resolve<ILog>();
        public C1Report GetReport(string container, string report)
        {
            var c1Report = new C1Report();
            var xmlDocument = new XmlDocument();

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                //load report definitions
                using (var reader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\ReportDefs\\" + container))
                {
                    xmlDocument.Load(reader);
                }
            }
            else
            {
                // Get the executable name...
                Module[] m = Assembly.GetExecutingAssembly().GetModules();

                // Use the executable name to find the root directory of the application...
                var rootDir = Path.GetDirectoryName(m[0].FullyQualifiedName);

                //load report definitions
                xmlDocument.Load(rootDir + "\\ReportDefs\\" + container);
            }

            // Only the loading of the named report from the parsed document is caught; file and
            // XML errors propagate to the caller.
            try
            {
                c1Report.Load(xmlDocument, report);
                return c1Report;
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                UIUtility.ShowOldDataAndCodeMsg();
                return new C1Report();
            }
        }
    }
}
