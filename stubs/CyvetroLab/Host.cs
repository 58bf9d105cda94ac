// Stand-in host for the CyveTro laboratory system (a third-party server, not to be had here): its four SOAP
// services AnalisesCyvetro.asmx, ProcessosCyvetro.asmx, ResultadosCyvetro.asmx and UtentesCyvetro.asmx under one
// base address, SOAP 1.1 document/literal over HttpListener. A POST goes by the end of its path to one of the four
// classes in Lab.cs and by its operation name to the public method of that name, once the user and password of
// its SoapHeaderAutenticacao match a user of the data file; else it answers a SOAP fault.
// Start: CyvetroLab.exe [data file (default CyvetroLab.xml beside the exe)] [prefix (default http://127.0.0.1:5520/)]
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace CyvetroLab
{
    public class Host : IDisposable
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly HttpListener listener = new HttpListener();
        readonly DataSet dados = new DataSet();
        readonly object[] services;

        public Host(string ficheiroDados, string prefix)
        {
            dados.ReadXml(ficheiroDados);
            var lab = new Lab(dados);
            services = new object[] { new AnalisesCyvetro(lab), new ProcessosCyvetro(lab), new ResultadosCyvetro(lab), new UtentesCyvetro(lab) };
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 1 ? args[1] : "http://127.0.0.1:5520/";
            using (new Host(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CyvetroLab.xml"), prefix))
            {
                Console.WriteLine("Laboratório CyveTro em {0}", prefix);
                Thread.Sleep(Timeout.Infinite);
            }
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
                body = Invoke(context.Request);
            }
            catch (Exception ex)
            {
                status = 500;
                body = Envelope(w =>
                {
                    w.WriteStartElement("soap", "Fault", Soap);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", (ex is TargetInvocationException ? ex.InnerException : ex).Message);
                    w.WriteElementString("detail", "");
                    w.WriteEndElement();
                });
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        string Invoke(HttpListenerRequest request)
        {
            object service = services.First(s => request.Url.AbsolutePath.EndsWith("/" + s.GetType().Name + ".asmx", StringComparison.OrdinalIgnoreCase));
            var doc = new XmlDocument();
            doc.Load(request.InputStream);
            var header = (XmlElement)doc.GetElementsByTagName("SoapHeaderAutenticacao", "*").Cast<XmlNode>().FirstOrDefault();
            string utilizador = header?["Utilizador", header.NamespaceURI]?.InnerText, password = header?["Password", header.NamespaceURI]?.InnerText;
            if (!dados.Tables["Utilizadores"].Rows.Cast<DataRow>().Any(u => u["Utilizador"].ToString() == utilizador && u["Password"].ToString() == password))
                throw new UnauthorizedAccessException("Utilizador ou password inválidos");
            var call = (XmlElement)doc.GetElementsByTagName("Body", Soap)[0].SelectSingleNode("*");
            MethodInfo method = service.GetType().GetMethod(call.LocalName);
            if (method == null) throw new InvalidOperationException("Operação desconhecida: " + call.LocalName);
            ParameterInfo[] parameters = method.GetParameters();
            var args = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                XmlElement node = call[parameters[i].Name, call.NamespaceURI];
                if (node != null)
                    args[i] = Serializer(parameters[i].ParameterType, node.LocalName, node.NamespaceURI).Deserialize(new XmlNodeReader(node));
            }
            object result = method.Invoke(service, args);
            return Envelope(w =>
            {
                w.WriteStartElement(call.LocalName + "Response", call.NamespaceURI);
                Serializer(method.ReturnType, call.LocalName + "Result", call.NamespaceURI).Serialize(w, result);
                w.WriteEndElement();
            });
        }

        static XmlSerializer Serializer(Type type, string name, string ns)
        {
            return new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns });
        }

        static string Envelope(Action<XmlWriter> body)
        {
            var text = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", Soap);
                w.WriteStartElement("soap", "Body", Soap);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return text.ToString();
        }
    }
}
