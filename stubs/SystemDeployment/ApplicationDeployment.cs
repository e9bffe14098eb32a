// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce): Mono's System.Deployment holds no
// types, and the program is never installed here by ClickOnce, so it is never a network deployment.
namespace System.Deployment.Application
{
    public static class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;
    }
}
