// Stand-in for System.Deployment (ClickOnce), absent from Mono: only the members the project
// calls. Nothing here is installed through ClickOnce, so IsNetworkDeployed is false and there is
// no current deployment.
using System;

namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        /// <summary>As in ClickOnce, asking for it when the program was not deployed that way throws.</summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("La aplicación no se ha instalado con ClickOnce"); }
        }

        public Uri ActivationUri
        {
            get { return null; }
        }
    }
}
