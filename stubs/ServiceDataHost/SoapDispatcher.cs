// Part of the stand-in host of the product's web services (not in the repo): one generic SOAP 1.1
// document/literal dispatcher. The contract is the client's proxy class (its [SoapDocumentMethod] request and
// response element names, parameter names, types and XML attributes), so a message is read and answered in the
// very shape that the client writes and reads it; the work is done by the target's method that calls that
// operation through the client (posAccessBD's remote branch), else by the one of the same name, whose parameters
// fit the client's (an overload such as getPatient1 finds its posAccessBD overload by its parameter list). Values
// pass between the two by type: the same type as it is, an enum by member name, a table or other object that the
// client receives as byte[] through BinaryFormatter (what posAccessBD.DeserializeData reads back), a class of the
// same name member by member. The SOAP header (AutenticationSoapHeader) is accepted as it comes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace ServiceDataHost
{
    public class SoapDispatcher
    {
        public const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        class Operation
        {
            public MethodInfo Method, Target;
            public string Name, RequestName, RequestNs, ResponseName, ResponseNs;
            public XmlSerializer Request, Response;
        }

        readonly Type target;
        readonly object instance;
        readonly object gate;
        readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();

        /// <summary>contract: the client's proxy class; instance: null for static targets, else the one whose
        /// methods answer (for a static target, the host's own answers, picked first); gate: held while the
        /// target works (one call at a time on the database).</summary>
        public SoapDispatcher(Type contract, Type target, object instance, object gate)
        {
            this.target = target;
            this.instance = instance;
            this.gate = gate;
            string ns = contract.GetCustomAttribute<WebServiceBindingAttribute>()?.Namespace ?? "http://tempuri.org/";
            foreach (MethodInfo m in contract.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
            {
                var soap = m.GetCustomAttribute<SoapDocumentMethodAttribute>();
                if (soap == null) continue;
                string name = m.GetCustomAttribute<WebMethodAttribute>()?.MessageName;
                if (string.IsNullOrEmpty(name)) name = m.Name;
                var op = new Operation
                {
                    Method = m,
                    Name = name,
                    RequestName = string.IsNullOrEmpty(soap.RequestElementName) ? name : soap.RequestElementName,
                    RequestNs = string.IsNullOrEmpty(soap.RequestNamespace) ? ns : soap.RequestNamespace,
                    ResponseName = string.IsNullOrEmpty(soap.ResponseElementName) ? name + "Response" : soap.ResponseElementName,
                    ResponseNs = string.IsNullOrEmpty(soap.ResponseNamespace) ? ns : soap.ResponseNamespace,
                };
                operations[op.RequestName] = op;
            }
        }

        /// <summary>Answers one SOAP request (the envelope in the stream) with the response envelope.</summary>
        public string Invoke(Stream body)
        {
            var doc = new XmlDocument();
            doc.Load(body);
            var call = (XmlElement)doc.GetElementsByTagName("Body", Soap)[0].SelectSingleNode("*");
            if (!operations.TryGetValue(call.LocalName, out Operation op))
                throw new InvalidOperationException("Operação desconhecida: " + call.LocalName);
            ParameterInfo[] parameters = op.Method.GetParameters();
            lock (op)
                if (op.Target == null)
                {
                    op.Request = Members(op.RequestName, op.RequestNs, parameters.Where(p => !p.IsOut).Select(p => Member(p.Name, ValueType(p), p)));
                    var response = parameters.Where(p => p.ParameterType.IsByRef).Select(p => Member(p.Name, ValueType(p), p));
                    if (op.Method.ReturnType != typeof(void))
                        response = new[] { Member(op.Name + "Result", op.Method.ReturnType, op.Method.ReturnTypeCustomAttributes) }.Concat(response);
                    op.Response = Members(op.ResponseName, op.ResponseNs, response);
                    op.Target = Resolve(op.Method);
                }
            var values = (object[])op.Request.Deserialize(new XmlNodeReader(call));
            ParameterInfo[] targetParameters = op.Target.GetParameters();
            var args = new object[parameters.Length];
            for (int i = 0, k = 0; i < parameters.Length; i++)
                args[i] = Convert(parameters[i].IsOut ? null : values[k++], ValueType(targetParameters[i]));
            object result;
            lock (gate)
                result = op.Target.Invoke(op.Target.IsStatic ? null : instance, args);
            var answer = new List<object>();
            if (op.Method.ReturnType != typeof(void))
                answer.Add(Convert(result, op.Method.ReturnType));
            for (int i = 0; i < parameters.Length; i++)
                if (parameters[i].ParameterType.IsByRef)
                    answer.Add(Convert(args[i], ValueType(parameters[i])));
            return Envelope(w => op.Response.Serialize(w, answer.ToArray()));
        }

        public static string Fault(Exception ex)
        {
            string message = ex is TargetInvocationException ? "" : ex.Message;
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                message += (message.Length > 0 ? " " : "") + inner.Message;
            return Envelope(w =>
            {
                w.WriteStartElement("soap", "Fault", Soap);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", message);
                w.WriteElementString("detail", "");
                w.WriteEndElement();
            });
        }

        static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attributes)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type, XmlAttributes = new XmlAttributes(attributes) };
        }

        static XmlSerializer Members(string element, string ns, IEnumerable<XmlReflectionMember> members)
        {
            XmlMembersMapping mapping = new XmlReflectionImporter().ImportMembersMapping(element, ns, members.ToArray(), true);
            return XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
        }

        static Type ValueType(ParameterInfo parameter)
        {
            return parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
        }

        /// <summary>The target's method that calls the contract method through the client (posAccessBD's remote
        /// branch names the operation, e.g. getCurrentAccountSeries calls getCurrentAccountSeries2), else the one of
        /// its name; of those, the one whose parameters fit best.</summary>
        MethodInfo Resolve(MethodInfo method)
        {
            MethodInfo[] methods = target.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
            return (instance == null ? null : Resolve(method, instance.GetType().GetMethods().Where(m => m.Name == method.Name)))
                ?? Resolve(method, methods.Where(m => Calls(m, method)))
                ?? Resolve(method, methods.Where(m => m.Name == method.Name))
                ?? throw new MissingMethodException(target.Name, method.Name);
        }

        /// <summary>Whether the body of m has a call or callvirt of the method.</summary>
        static bool Calls(MethodInfo m, MethodInfo method)
        {
            byte[] il = m.GetMethodBody()?.GetILAsByteArray();
            if (il == null || m.DeclaringType == method.DeclaringType) return false;
            for (int i = 0; i + 4 < il.Length; i++)
                if ((il[i] == 0x28 || il[i] == 0x6F) && (il[i + 4] == 0x06 || il[i + 4] == 0x0A))
                    try
                    {
                        if (method.Equals(m.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1)))) return true;
                    }
                    catch (ArgumentException) { }
            return false;
        }

        static MethodInfo Resolve(MethodInfo method, IEnumerable<MethodInfo> methods)
        {
            ParameterInfo[] parameters = method.GetParameters();
            MethodInfo best = null;
            int bestScore = -1;
            foreach (MethodInfo m in methods)
            {
                ParameterInfo[] candidate = m.GetParameters();
                if (candidate.Length != parameters.Length) continue;
                int score = m.Name == method.Name ? 1000 : 0;
                for (int i = 0; i < candidate.Length && score >= 0; i++)
                {
                    int fit = Fit(ValueType(parameters[i]), ValueType(candidate[i]));
                    score = fit < 0 || parameters[i].ParameterType.IsByRef != candidate[i].ParameterType.IsByRef ? -1
                        : score + 2 * fit + (string.Equals(parameters[i].Name, candidate[i].Name, StringComparison.OrdinalIgnoreCase) ? 1 : 0);
                }
                if (score > bestScore) { best = m; bestScore = score; }
            }
            return best;
        }

        /// <summary>How well a value of the client's type passes to the target's type: -1 not at all.</summary>
        static int Fit(Type from, Type to)
        {
            if (from == to) return 4;
            if (to.IsAssignableFrom(from) || from.IsAssignableFrom(to)) return 3;
            if (from.IsArray && (to.IsArray || to.IsGenericType && typeof(IList).IsAssignableFrom(to)))
                return Fit(from.GetElementType(), to.IsArray ? to.GetElementType() : to.GetGenericArguments()[0]);
            if (from.Name == to.Name && from.IsEnum == to.IsEnum) return 2;
            if (from == typeof(byte[]) || to == typeof(byte[])) return 0;
            if (Nullable.GetUnderlyingType(from) != null || Nullable.GetUnderlyingType(to) != null)
                return Fit(Nullable.GetUnderlyingType(from) ?? from, Nullable.GetUnderlyingType(to) ?? to) > 0 ? 1 : -1;
            if (from.IsPrimitive && to.IsPrimitive) return 1;
            return -1;
        }

        static object Convert(object value, Type to)
        {
            if (value == null) return to.IsValueType ? Activator.CreateInstance(to) : null;
            if (to.IsInstanceOfType(value)) return value;
            Type nullable = Nullable.GetUnderlyingType(to);
            if (nullable != null) return Convert(value, nullable);
            if (to.IsEnum)
                return Enum.IsDefined(to, value.ToString()) ? Enum.Parse(to, value.ToString()) : Enum.ToObject(to, System.Convert.ToInt64(value));
            if (to == typeof(byte[]))
            {
                var stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, value);
                return stream.ToArray();
            }
            if (value is byte[] bytes)
                return Convert(new BinaryFormatter().Deserialize(new MemoryStream(bytes)), to);
            if (to.IsArray && value is IEnumerable items)
            {
                object[] converted = items.Cast<object>().Select(v => Convert(v, to.GetElementType())).ToArray();
                Array array = Array.CreateInstance(to.GetElementType(), converted.Length);
                Array.Copy(converted, array, converted.Length);
                return array;
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(to))
                return System.Convert.ChangeType(value, to, CultureInfo.InvariantCulture);
            object copy = Activator.CreateInstance(to);
            if (copy is IList list && to.IsGenericType && value is IEnumerable elements)
            {
                foreach (object v in elements)
                    list.Add(Convert(v, to.GetGenericArguments()[0]));
                return copy;
            }
            foreach (PropertyInfo p in to.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                PropertyInfo source = value.GetType().GetProperty(p.Name);
                if (source != null && source.CanRead && source.GetIndexParameters().Length == 0)
                    p.SetValue(copy, Convert(source.GetValue(value), p.PropertyType));
            }
            return copy;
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
