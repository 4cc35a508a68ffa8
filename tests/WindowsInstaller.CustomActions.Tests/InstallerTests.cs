using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using pelsaZo.Common.Installer.Interfaces;
using WindowsInstaller.CustomActions;
using Xunit;

namespace WindowsInstaller.CustomActions.Tests
{
    public class InstallerTests
    {
        /// <summary>
        /// {0} takes the optional InstallEnvironment setting; the install must remove log4net,
        /// CloudEKGRangeDays and EkgImportType and raise HttpClientTimeoutInSeconds from 30 to 120.
        /// </summary>
        private const string Config =
            "<configuration><appSettings>{0}" +
            "<add key=\"log4net\" value=\"true\" />" +
            "<add key=\"CloudEKGRangeDays\" value=\"-10\" />" +
            "<add key=\"EkgImportType\" value=\"1\" />" +
            "<add key=\"HttpClientTimeoutInSeconds\" value=\"30\" />" +
            "</appSettings></configuration>";

        private static string EnvironmentSetting(string installEnvironment)
        {
            // null leaves the key out entirely, which is not the same as an empty value.
            return installEnvironment == null ? "" : $"<add key=\"InstallEnvironment\" value=\"{installEnvironment}\" />";
        }

        /// <summary>Runs Mono's installutil on a copy of the assembly beside the config.</summary>
        private static XmlDocument InstallWithInstallUtil(string installEnvironment)
        {
            string dir = Path.Combine(Path.GetTempPath(), "installer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The copy runs from its own folder, so installutil finds the config beside it and
                // the test's output is left alone.
                File.Copy(typeof(CustomActionInstaller).Assembly.Location, Path.Combine(dir, "WindowsInstaller.CustomActions.dll"));
                File.WriteAllText(Path.Combine(dir, "pelsaZo.exe.config"), string.Format(Config, EnvironmentSetting(installEnvironment)));

                var start = new ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe WindowsInstaller.CustomActions.dll")
                {
                    WorkingDirectory = dir,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                };
                // MONO_IOMAP=all makes Mono ignore case and the direction of path separators in
                // file names.
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (Process process = Process.Start(start))
                {
                    // Output is read to its end before WaitForExit, so a full pipe cannot block
                    // installutil.
                    string log = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    // This line in the log is where installutil reports that the action saved its
                    // changes.
                    Assert.Contains("Saving updated configuration.", log);
                }

                var doc = new XmlDocument();
                doc.Load(Path.Combine(dir, "pelsaZo.exe.config"));
                return doc;
            }
            finally
            {
                // The folder is removed even when an assert fails, after the config has been
                // loaded.
                Directory.Delete(dir, true);
            }
        }

        private static string Setting(XmlDocument doc, string key)
        {
            XmlNodeList nodes = doc.SelectNodes($"/configuration/appSettings/add[@key='{key}']");
            // More than one node means the action wrote a key twice.
            Assert.True(nodes.Count <= 1, key + " appears more than once");
            return nodes.Count == 0 ? null : nodes[0].Attributes["value"].Value;
        }

        [Fact]
        public void InstallUtilCommitPatchesTheConfigForStaging()
        {
            XmlDocument doc = InstallWithInstallUtil("Staging");

            Assert.Equal("https://sync-staging.example/", Setting(doc, "BaseSynchronizationUrl"));
            Assert.Equal("log4net.config", Setting(doc, "log4net.Config"));
            Assert.Equal("True", Setting(doc, "log4net.Config.Watch"));
            Assert.Equal("60", Setting(doc, "AutoCADChartUpdaterRefreshInterval"));
            Assert.Equal("120", Setting(doc, "HttpClientTimeoutInSeconds"));
            Assert.Equal("100", Setting(doc, "PatientInfoDataRequestTimeoutInSeconds"));
            Assert.Null(Setting(doc, "log4net"));
            Assert.Null(Setting(doc, "CloudEKGRangeDays"));
            Assert.Null(Setting(doc, "EkgImportType"));
            Assert.Equal("Staging", Setting(doc, "InstallEnvironment"));
        }

        [Theory]
        [InlineData("Production", "https://sync.example/")]
        [InlineData("Local", "https://sync-alpha.example/")]
        [InlineData("staging", "https://sync.example/")]
        [InlineData(null, "https://sync.example/")]
        public void TheInstallEnvironmentChoosesTheSynchronizationUrl(string installEnvironment, string url)
        {
            Assert.Equal(url, Setting(InstallWithInstallUtil(installEnvironment), "BaseSynchronizationUrl"));
        }

        [Fact]
        public void TheWrapperTransformsTheConfigBesideTheAssembly()
        {
            // The action looks for the config beside its own assembly's code base, the test's output.
            string config = Path.Combine(Path.GetDirectoryName(new Uri(typeof(CustomActionInstaller).Assembly.CodeBase).LocalPath), "pelsaZo.exe.config");
            // The config is written into the test's output folder and deleted in finally, so no
            // other test finds it.
            File.WriteAllText(config, string.Format(Config, EnvironmentSetting("Alpha")));
            try
            {
                IConfigurationTransformer transformer = new CustomInstallerWrapper();
                transformer.Transform();
                transformer.Close();

                var doc = new XmlDocument();
                doc.Load(config);
                Assert.Equal("https://sync-alpha.example/", Setting(doc, "BaseSynchronizationUrl"));
                Assert.Null(Setting(doc, "EkgImportType"));
            }
            finally
            {
                File.Delete(config);
            }
        }

        private static ModifyConfiguration InMemory(string appSettings)
        {
            var doc = new XmlDocument();
            doc.LoadXml("<configuration><appSettings>" + appSettings + "</appSettings></configuration>");
            return new ModifyConfiguration(doc);
        }

        [Fact]
        public void AddingAnExistingKeyUpdatesEveryCopyAndAddsNone()
        {
            // The two copies of A sit around a comment, so each match has to be found by key, not
            // by position.
            ModifyConfiguration config = InMemory("<add key=\"A\" value=\"1\" /><!-- note --><add key=\"A\" value=\"2\" />");

            Assert.False(config.TryAddAppSetting("A", "3"));
            Assert.True(config.TryAddAppSetting("B", "4"));
            // A key holding a quote is refused and adds nothing.
            Assert.False(config.TryAddAppSetting("C\"", "5"));

            XmlNodeList a = config._appConfig.SelectNodes("//add[@key='A']");
            Assert.Equal(2, a.Count);
            foreach (XmlNode n in a) Assert.Equal("3", n.Attributes["value"].Value);
            Assert.Equal(1, config._appConfig.SelectNodes("//add[@key='B'][@value='4']").Count);
            // 3 = the two copies of A plus the new B.
            Assert.Equal(3, config._appConfig.SelectNodes("//add").Count);
        }

        [Fact]
        public void RemovingAKeyRemovesEveryCopy()
        {
            ModifyConfiguration config = InMemory("<add key=\"A\" value=\"1\" /><add key=\"B\" value=\"2\" /><add key=\"A\" value=\"3\" />");

            Assert.True(config.TryRemoveAppSetting("A"));
            // The second remove finds no A and returns false.
            Assert.False(config.TryRemoveAppSetting("A"));
            Assert.Equal("B", config._appConfig.SelectSingleNode("//add").Attributes["key"].Value);
            Assert.Equal(1, config._appConfig.SelectNodes("//add").Count);
        }

        [Fact]
        public void AnInstallEnvironmentWithoutValueReadsAsEmpty()
        {
            // A missing value attribute reads as the empty string, not null.
            Assert.Equal(string.Empty, InMemory("<add key=\"InstallEnvironment\" />").GetInstallEnvironment());
        }
    }
}
