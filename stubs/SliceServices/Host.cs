// Stand-in host for the product's utility web services ServicoUtilitarios and ServicoLogsETraces (not in the repo;
// Mono's xsp4 fails here): SOAP 1.1 document/literal over HttpListener. A POST goes by the end of its path to one
// of the two classes beside this file and by its operation name to the public method of that name; a GET answers
// the caller's address as text (what Slice.BelneMex.IPExterno asks for).
// Start: SliceServices.exe [folder (default .)] [prefix (default http://127.0.0.1:5513/)]
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace SliceServices
{
    public class Host : IDisposable
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly HttpListener listener = new HttpListener();
        readonly object[] services;

        public Host(string folder, string prefix)
        {
            services = new object[] { new ServicoUtilitarios(folder), new ServicoLogsETraces(folder) };
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 1 ? args[1] : "http://127.0.0.1:5513/";
            using (new Host(args.Length > 0 ? args[0] : ".", prefix))
            {
                Console.WriteLine("ServicoUtilitarios e ServicoLogsETraces em {0}", prefix);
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
            string type = "text/xml; charset=utf-8", body;
            try
            {
                if (context.Request.HttpMethod == "GET")
                {
                    type = "text/plain";
                    body = context.Request.RemoteEndPoint.Address.ToString();
                }
                else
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
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        string Invoke(HttpListenerRequest request)
        {
            // Routes by the .asmx name at the end of the path alone; a path that names neither
            // service makes First throw, and that comes back as a SOAP fault with status 500,
            // where ASP.NET would answer 404 for an unknown .asmx.
            object service = services.First(s => request.Url.AbsolutePath.EndsWith("/" + s.GetType().Name + ".asmx", StringComparison.OrdinalIgnoreCase));
            var doc = new XmlDocument();
            doc.Load(request.InputStream);
            var call = (XmlElement)doc.GetElementsByTagName("Body", Soap)[0].SelectSingleNode("*");
            // ASP.NET web services pick the operation from the SOAPAction header by default; this
            // stub ignores that header and goes by the local name of the first element inside
            // Body, whatever its namespace.
            MethodInfo method = service.GetType().GetMethod(call.LocalName);
            if (method == null) throw new InvalidOperationException("Operação desconhecida: " + call.LocalName);
            ParameterInfo[] parameters = method.GetParameters();
            var args = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                XmlElement node = call[parameters[i].Name, call.NamespaceURI];
                if (node != null)
                    args[i] = Serializer(ValueType(parameters[i]), node.LocalName, node.NamespaceURI).Deserialize(new XmlNodeReader(node));
            }
            object result = method.Invoke(service, args);
            return Envelope(w =>
            {
                w.WriteStartElement(call.LocalName + "Response", call.NamespaceURI);
                Serializer(method.ReturnType, call.LocalName + "Result", call.NamespaceURI).Serialize(w, result);
                for (int i = 0; i < parameters.Length; i++)
                    if (parameters[i].ParameterType.IsByRef && args[i] != null)
                        Serializer(ValueType(parameters[i]), parameters[i].Name, call.NamespaceURI).Serialize(w, args[i]);
                w.WriteEndElement();
            });
        }

        static Type ValueType(ParameterInfo parameter)
        {
            return parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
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
