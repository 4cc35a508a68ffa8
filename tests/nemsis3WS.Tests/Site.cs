using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace nemsis3WS.Tests
{
    /// <summary>
    /// The site as the server hosts it: a copy of its folder (web.config, pages, xsd/, bin/) run by
    /// ASP.NET in its own application domain, answering requests for its pages and calls of its
    /// service class.
    /// </summary>
    public class Site : MarshalByRefObject
    {
        public static string Root(Func<string, string> editWebConfig = null)
        {
            string test = AppDomain.CurrentDomain.BaseDirectory;
            string root = Path.Combine(Path.GetTempPath(), "nemsis3WS-site-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(test, "site"), root);
            Copy(test, Path.Combine(root, "bin"));
            // The server runs in the site's folder, which web.config's relative folders name.
            string config = Path.Combine(root, "web.config");
            string text = File.ReadAllText(config).Replace("value=\"xsd/\"", "value=\"" + root + "/xsd/\"")
                .Replace("value=\"bin/schematron/\"", "value=\"" + root + "/bin/schematron/\"");
            File.WriteAllText(config, editWebConfig == null ? text : editWebConfig(text));
            return root;
        }

        private static void Copy(string from, string to)
        {
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, file.Substring(from.Length).TrimStart('/'));
                if (!target.StartsWith(Path.Combine(to, "site")))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                }
            }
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

        /// <summary>Calls an operation of the service (Service.svc's class) in the site.</summary>
        public string Call(string operation, params object[] arguments)
        {
            return (string)typeof(NEMSISService).GetMethod(operation).Invoke(new NEMSISService(), arguments);
        }

        /// <summary>Calls an operation with a transaction open on the thread, as Mono's WCF leaves one on request threads.</summary>
        public string CallInOpenTransaction(string operation, params object[] arguments)
        {
            using (new System.Transactions.TransactionScope())
                return Call(operation, arguments);
        }

        public override object InitializeLifetimeService() => null;
    }
}
