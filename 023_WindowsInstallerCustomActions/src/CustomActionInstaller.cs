/*
 * Runs as an installer class found through RunInstaller. After a successful commit, it rewrites
 * the appSettings of a configuration file that sits in the same directory as this assembly.
 * InstallAfter finds the file and reads the install environment from it, then applies a fixed
 * sequence of setting additions and removals through ModifyConfiguration and saves once at the
 * end. Install, Rollback and Uninstall only defer to the base class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.IO;

namespace WindowsInstaller.CustomActions
{
    [RunInstaller(true)]
    public class CustomActionInstaller : Installer
    {
        private IContainer components;

        public CustomActionInstaller()
        {
            InitializeComponent();
            // Mono's installutil hands no context to the installers it runs; until a host sets
            // its own, the messages go to the console.
            Context = new InstallContext(null, new[] { "LogToConsole=true" });
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
        }

        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
            // This runs after base.Commit, and InstallAfter catches every exception and only logs
            // it, so a missing or unreadable configuration file never makes the commit throw.
            InstallAfter();
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
        }

        public void InstallAfter()
        {
            try
            {
                Context.LogMessage("Starting");
                // CodeBase is a URI string; UriBuilder gives its escaped path, and
                // UnescapeDataString turns sequences such as %20 back into spaces before the
                // directory is taken.
                var codebase = Assembly.GetExecutingAssembly().CodeBase;
                Context.LogMessage($"Codebase: {codebase}");

                UriBuilder uri = new UriBuilder(codebase);
                Context.LogMessage($"Uri: {uri.Path}");

                var path = Uri.UnescapeDataString(uri.Path);
                Context.LogMessage($"Path: {path}");

                string taregtDir = Path.GetDirectoryName(path);
                Context.LogMessage($"TagetDir: {taregtDir}");

                // The name is joined with a backslash, so the path is Windows-style; if the file
                // is absent, the ModifyConfiguration constructor throws and the catch below logs
                // it, changing nothing.
                string configurationFileName = $@"{taregtDir}\pelsaZo.exe.config";
                Context.LogMessage($"ConfigurationFileName: {configurationFileName}");

                Context.LogMessage("Configuring pelsaZo.exe.config");
                var modifyConfiguration = new ModifyConfiguration(configurationFileName);

                // Read before any edit; a missing appSettings element or InstallEnvironment key
                // yields an empty string.
                var installEnvironment = modifyConfiguration.GetInstallEnvironment();

                Context.LogMessage("Add setting log4net.Config to 'log4net.config'.");
                // Each Try call returns false on failure, but the results are not checked, so one
                // failed edit does not stop the ones after it.
                modifyConfiguration.TryAddAppSetting("log4net.Config", "log4net.config");

                Context.LogMessage("Add setting log4net.Config.Watch to 'True'.");
                modifyConfiguration.TryAddAppSetting("log4net.Config.Watch", "True");

                Context.LogMessage("Remove element log4net.");
                modifyConfiguration.TryRemoveAppSetting("log4net");

                Context.LogMessage($"Add setting BaseSynchronizationUrl.");
                modifyConfiguration.TryAddAppSetting("BaseSynchronizationUrl", GetBaseSynchronizationUrl(installEnvironment));

                Context.LogMessage("Remove setting CloudEKGRangeDays to '-10'.");
                modifyConfiguration.TryRemoveAppSetting("CloudEKGRangeDays");

                Context.LogMessage("Remove element EkgImportType.");
                modifyConfiguration.TryRemoveAppSetting("EkgImportType");

                Context.LogMessage("Add setting AutoCADChartUpdaterRefreshInterval to '60'.");
                modifyConfiguration.TryAddAppSetting("AutoCADChartUpdaterRefreshInterval", "60");

                Context.LogMessage("Add setting HttpClientTimeoutInSeconds to '120'.");
                modifyConfiguration.TryAddAppSetting("HttpClientTimeoutInSeconds", "120");

                Context.LogMessage("Add setting PatientInfoDataRequestTimeoutInSeconds to '100'.");
                modifyConfiguration.TryAddAppSetting("PatientInfoDataRequestTimeoutInSeconds", "100");

                Context.LogMessage("Saving updated configuration.");
                // Every edit so far lives only in the in-memory document; this single Save writes
                // them, so an exception earlier leaves the file on disk untouched.
                modifyConfiguration.Save();

            }
            catch (Exception ex)
            {
                Context.LogMessage($"Updating the configuration has failed.");
                Context.LogMessage($"Exception: {ex.Message}");
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "Alpha" and "Local" share the first URL and
        /// "Staging" gets the second; anything else, such as "alpha" or the empty string, falls to
        /// the default.
        /// </summary>
        private string GetBaseSynchronizationUrl(string installEnvironment)
        {
            if (installEnvironment.Equals("Alpha") || installEnvironment.Equals("Local"))
            {
                return @"https://sync-alpha.example/";
            }
            else if (installEnvironment.Equals("Staging"))
            {
                return @"https://sync-staging.example/";
            }
            else
            {
                return @"https://sync.example/";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
