/*
 * Exposes the configuration rewrite through IConfigurationTransformer as a MarshalByRefObject, so
 * a caller in another application domain can reach it through a proxy.
 */
using System;
using System.Configuration.Install;
using pelsaZo.Common.Installer.Interfaces;

namespace WindowsInstaller.CustomActions
{
    [Serializable]
    public class CustomInstallerWrapper : MarshalByRefObject, IConfigurationTransformer
    {
        private CustomActionInstaller _installer;

        public CustomInstallerWrapper()
        {
            _installer = new CustomActionInstaller();
            // Replaces the console context set by the installer's constructor, so Transform logs
            // to CustomInstall.log.
            _installer.Context = new InstallContext("CustomInstall.log", new string[0]);
        }

        public void Transform()
        {
            _installer.InstallAfter();
        }

        public void Close()
        {
            if (_installer != null)
            {
                _installer.Dispose();
                _installer = null;
            }
        }
    }
}
