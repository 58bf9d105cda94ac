// Stand-in host for the product's web services ServiceData, ServiceDocuments and ServiceCommon (not in the repo;
// Mono's xsp4 fails here): SOAP 1.1 document/literal over HttpListener, one address for the three, a POST going by
// the service name that begins the last part of its path (any folder: the client may ask for
// serverUrl + "/WebServices_<clientId>/ServiceData.asmx").
// ServiceData is the project's own posAccessBD with IsWebService = true in this process, on the SQLite database
// named by Dordebex's setting dbTITANIUMConnectionString or by the first argument, created from dbTITANIUM.sql
// when absent; ServiceDocuments keeps its files in <folder>/Documents and ServiceCommon serves the .rpt files of
// <folder>/Reports; the ServiceData notices for the PDS are kept in <folder>/PDS.
// Start: ServiceDataHost.exe [database file] [folder (default .)] [prefix (default http://127.0.0.1:5501/)]
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace ServiceDataHost
{
    public class Host : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly object gate = new object();
        readonly (string name, SoapDispatcher dispatcher)[] services;

        public Host(string folder, string prefix)
        {
            Dordebex.posAccessBD.IsWebService = true;
            services = new[]
            {
                ("ServiceData", new SoapDispatcher(typeof(Dordebex.ServiceData.ServiceData), typeof(Dordebex.posAccessBD), new ServiceData(Path.Combine(folder, "PDS")), gate)),
                ("ServiceDocuments", new SoapDispatcher(typeof(Dordebex.ServiceDocuments.ServiceDocuments), typeof(ServiceDocuments), new ServiceDocuments(Path.Combine(folder, "Documents")), gate)),
                ("ServiceCommon", new SoapDispatcher(typeof(Dordebex.Print.ServiceCommon.ServiceCommon), typeof(ServiceCommon), new ServiceCommon(Path.Combine(folder, "Reports")), gate)),
            };
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 2 ? args[2] : "http://127.0.0.1:5501/";
            Console.WriteLine("Base de dados {0}", OpenDatabase(args.Length > 0 ? args[0] : null));
            using (new Host(args.Length > 1 ? args[1] : ".", prefix))
            {
                Console.WriteLine("ServiceData, ServiceDocuments e ServiceCommon em {0}", prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>Points Dordebex's connection string at the file given, if any, and creates the database from
        /// the schema beside the program when the file is absent; returns the file.</summary>
        public static string OpenDatabase(string file)
        {
            var settings = (SettingsBase)typeof(Dordebex.posAccessBD).Assembly.GetType("Dordebex.Properties.Settings").GetProperty("Default").GetValue(null);
            var connection = new DbConnectionStringBuilder { ConnectionString = (string)settings["dbTITANIUMConnectionString"] };
            file = Path.GetFullPath(file ?? ((string)connection["Data Source"]).Replace("|DataDirectory|", AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory));
            connection["Data Source"] = file;
            settings["dbTITANIUMConnectionString"] = connection.ConnectionString;
            if (!File.Exists(file))
                using (var db = new SqliteConnection("Data Source=" + file))
                using (var schema = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbTITANIUM.sql")), db))
                {
                    db.Open();
                    schema.ExecuteNonQuery();
                }
            return file;
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            int status = 200;
            string body;
            try
            {
                string page = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1];
                var service = Array.Find(services, s => page.StartsWith(s.name, StringComparison.OrdinalIgnoreCase));
                if (service.dispatcher == null) throw new InvalidOperationException("Serviço desconhecido: " + page);
                body = service.dispatcher.Invoke(context.Request.InputStream);
            }
            catch (Exception ex)
            {
                status = 500;
                body = SoapDispatcher.Fault(ex);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
