using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace nemsis3WS.Tests
{
    /// <summary>
    /// The site as the server hosts it: a copy of its folder (web.config, pages, bin/) run by
    /// ASP.NET in its own application domain, answering requests for its pages.
    /// </summary>
    public class Site : MarshalByRefObject
    {
        public static string Root(Func<string, string> editWebConfig = null)
        {
            string test = AppDomain.CurrentDomain.BaseDirectory;
            string root = Path.Combine(Path.GetTempPath(), "nemsis3WS-site-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            foreach (string file in Directory.GetFiles(Path.Combine(test, "site")))
            {
                File.Copy(file, Path.Combine(root, Path.GetFileName(file)));
            }
            foreach (string file in Directory.GetFiles(test))
            {
                File.Copy(file, Path.Combine(root, "bin", Path.GetFileName(file)));
            }
            if (editWebConfig != null)
            {
                string config = Path.Combine(root, "web.config");
                File.WriteAllText(config, editWebConfig(File.ReadAllText(config)));
            }
            return root;
        }

        public static Site Start(string root)
        {
            return (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
        }

        public string Get(string page, string query = "")
        {
            using (StringWriter output = new StringWriter())
            {
                HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, output));
                return output.ToString();
            }
        }

        public override object InitializeLifetimeService() => null;
    }
}
