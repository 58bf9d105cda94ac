// Stand-in host for the product's PEM services (not in the repo): rnuServicosPEM.asmx (patients of the national
// registry, RNU) and infarmedServicosPEM.asmx (the medicines registry), SOAP 1.1 document/literal over HttpListener.
// A POST whose path ends in /pem/<service>.asmx (under any folder: the client asks for
// serverUrl + "/WebServices_<clientId>/pem/<service>.asmx") goes by its operation name to the public method of that
// name in Servicos.cs; the authentication header (a hidden token) is not checked.
// Start: PemServices.exe [data file (default PemServices.xml beside the exe)] [prefix (default http://127.0.0.1:5530/)]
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

namespace PemServices
{
    public class Host : IDisposable
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly HttpListener listener = new HttpListener();
        readonly object[] services;

        public Host(string ficheiroDados, string prefix)
        {
            var dados = new DataSet();
            dados.ReadXml(ficheiroDados);
            services = new object[] { new rnuServicosPEM(dados), new infarmedServicosPEM(dados) };
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 1 ? args[1] : "http://127.0.0.1:5530/";
            using (new Host(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PemServices.xml"), prefix))
            {
                Console.WriteLine("Serviços PEM (RNU e Infarmed) em {0}", prefix);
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
            // The service is chosen by path alone, and neither the HTTP method nor the query is
            // checked, so a GET or a ?wsdl request fails when the XML is loaded and comes back as
            // a fault. An ASMX endpoint would answer those with its help page or its WSDL.
            object service = services.FirstOrDefault(s => request.Url.AbsolutePath.EndsWith("/pem/" + s.GetType().Name + ".asmx", StringComparison.OrdinalIgnoreCase));
            if (service == null) throw new InvalidOperationException("Serviço desconhecido: " + request.Url.AbsolutePath);
            var doc = new XmlDocument();
            doc.Load(request.InputStream);
            // The operation is the first element inside the Body, and the SOAPAction header is
            // ignored, unlike ASMX, which routes by that header by default.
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
