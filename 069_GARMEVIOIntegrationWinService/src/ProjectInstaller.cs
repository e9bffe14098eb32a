/*
 * Registers the connector as an automatically starting Windows service that runs under the
 * LocalService account, and starts it right after installation.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace GARMEVIO.Integration.WinService {
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer {
        private ServiceProcessInstaller _pInstaller;
        private ServiceInstaller _sInstaller;

        public ProjectInstaller() {
            _pInstaller = new ServiceProcessInstaller() {
                Account = ServiceAccount.LocalService
            };
            Installers.Add(_pInstaller);
            _sInstaller = new ServiceInstaller() {
                ServiceName = "Align Connector",
                Description = "Enables integrations between the Align Cloud and on-prem systems.",
                StartType = ServiceStartMode.Automatic
            };
            Installers.Add(_sInstaller);
            this.AfterInstall += new InstallEventHandler(ServiceInstaller_AfterInstall);
        }

        private void ServiceInstaller_AfterInstall(object sender, InstallEventArgs e) {
            // This ServiceName must match the one set in the service wrapper so the controller
            // finds the installed service; without this handler the service would wait for the
            // next boot or a manual start.
            using (ServiceController sc = new ServiceController(_sInstaller.ServiceName)) {
                sc.Start();
            }
        }
    }
}
