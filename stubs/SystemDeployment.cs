// Stand-in for System.Deployment.Application (ClickOnce), which Mono lacks.
// The program is never installed by ClickOnce here, so it is never network-deployed.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidOperationException("The application is not network deployed.");

        public Version CurrentVersion { get; private set; }
    }
}
