// Stand-in for the web servers that the client proxies call (they can't be had): a small HttpListener program that
// answers SOAP 1.1, document/literal and wrapped as SoapHttpClientProtocol sends it, for every
// System.Web.Services.WebService class of the given assemblies at /<Name>.asmx. Parameters, out/ref values, results
// and [SoapHeader] members go through XmlSerializer with the method's namespace, as ASP.NET's own handler does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace ServiceHost
{
    public class Host : IDisposable
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Type> services = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<MethodInfo, XmlSerializer[]> serializers = new Dictionary<MethodInfo, XmlSerializer[]>();

        /// <summary>Serves the WebService classes of the assemblies on http://127.0.0.1:port/ until disposed.</summary>
        public static Host Start(int port, params Assembly[] assemblies)
        {
            Host host = new Host();
            foreach (Type type in assemblies.SelectMany(a => a.GetTypes()))
            {
                if (type.IsAbstract || !typeof(WebService).IsAssignableFrom(type)) continue;
                WebServiceAttribute attr = (WebServiceAttribute)Attribute.GetCustomAttribute(type, typeof(WebServiceAttribute));
                string name = attr == null || string.IsNullOrEmpty(attr.Name) ? type.Name : attr.Name;
                // ASP.NET serves an .asmx file at its own path; here the path is built from the
                // [WebService] Name, else the class name, and is matched ignoring case.
                host.services["/" + name + ".asmx"] = type;
            }
            host.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            host.listener.Start();
            new Thread(host.Listen) { IsBackground = true }.Start();
            return host;
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            Type type;
            byte[] reply;
            if (!services.TryGetValue(context.Request.Url.AbsolutePath, out type))
            {
                response.StatusCode = 404;
                response.Close();
                return;
            }
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                reply = Invoke(type, request, (context.Request.Headers["SOAPAction"] ?? "").Trim('"'));
            }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException) ex = ex.InnerException;
                // Every fault here carries soap:Server and the bare exception message, even for a
                // thrown SoapException, whose own code and detail ASP.NET would send.
                response.StatusCode = 500;
                reply = Envelope(w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", ex.Message);
                    w.WriteElementString("detail", ""); // a body fault, not a header fault
                    w.WriteEndElement();
                });
            }
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = reply.Length;
            response.OutputStream.Write(reply, 0, reply.Length);
            response.Close();
        }

        private byte[] Invoke(Type type, XmlDocument request, string action)
        {
            XmlElement header = Child(request.DocumentElement, "Header");
            XmlElement call = Child(Child(request.DocumentElement, "Body"), null);
            List<MethodInfo> methods = type.GetMethods().Where(m => m.IsDefined(typeof(WebMethodAttribute), true)).ToList();
            // Unlike ASP.NET's default SOAPAction routing, which rejects an unknown action, a call
            // whose action matches no method falls back here to the name of the body's first
            // element.
            MethodInfo method = methods.FirstOrDefault(m => Action(m) == action)
                ?? methods.FirstOrDefault(m => call != null && m.Name == call.LocalName);
            if (method == null) throw new InvalidOperationException("Server did not recognize the value of HTTP Header SOAPAction: " + action + ".");
            XmlSerializer[] pair = Serializers(method);
            object[] inValues = (object[])pair[0].Deserialize(new XmlNodeReader(call));

            object service = Activator.CreateInstance(type);
            // Only incoming headers are read: Direction is ignored and the reply has no
            // soap:Header, so out and in-out headers that ASP.NET would send back are dropped.
            foreach (SoapHeaderAttribute h in method.GetCustomAttributes(typeof(SoapHeaderAttribute), true))
            {
                MemberInfo member = type.GetMember(h.MemberName)[0];
                Type headerType = member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
                XmlRootAttribute root = (XmlRootAttribute)Attribute.GetCustomAttribute(headerType, typeof(XmlRootAttribute));
                string name = root != null && !string.IsNullOrEmpty(root.ElementName) ? root.ElementName : headerType.Name;
                XmlElement e = header == null ? null : header.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == name);
                if (e == null) continue;
                object value = new XmlSerializer(headerType, new XmlRootAttribute(name) { Namespace = e.NamespaceURI }).Deserialize(new XmlNodeReader(e));
                if (member is FieldInfo) ((FieldInfo)member).SetValue(service, value);
                else ((PropertyInfo)member).SetValue(service, value, null);
            }

            ParameterInfo[] ps = method.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0, k = 0; i < ps.Length; i++)
                if (!ps[i].IsOut) args[i] = inValues[k++];
            object result = method.Invoke(service, args);
            List<object> outValues = new List<object>();
            if (method.ReturnType != typeof(void)) outValues.Add(result);
            for (int i = 0; i < ps.Length; i++)
                if (ps[i].ParameterType.IsByRef) outValues.Add(args[i]);
            return Envelope(w => pair[1].Serialize(w, outValues.ToArray()));
        }

        /// <summary>The request and response serializers of a web method, made once.</summary>
        private XmlSerializer[] Serializers(MethodInfo method)
        {
            lock (serializers)
            {
                XmlSerializer[] pair;
                if (serializers.TryGetValue(method, out pair)) return pair;
                List<XmlReflectionMember> ins = new List<XmlReflectionMember>(), outs = new List<XmlReflectionMember>();
                if (method.ReturnType != typeof(void))
                    outs.Add(Member(method.Name + "Result", method.ReturnType, new XmlAttributes(method.ReturnTypeCustomAttributes)));
                foreach (ParameterInfo p in method.GetParameters())
                {
                    Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                    if (!p.IsOut) ins.Add(Member(p.Name, t, new XmlAttributes(p)));
                    if (p.ParameterType.IsByRef) outs.Add(Member(p.Name, t, new XmlAttributes(p)));
                }
                // One serializer at a time: Mono refuses two members mappings of the same member types in one call
                // (e.g. string in, string out).
                XmlReflectionImporter importer = new XmlReflectionImporter();
                // Both messages are always wrapped and share the request namespace, whereas
                // ASP.NET honours ParameterStyle.Bare and the attribute's ResponseNamespace.
                pair = new XmlSerializer[] {
                    XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(method.Name, Namespace(method), ins.ToArray(), true) })[0],
                    XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(method.Name + "Response", Namespace(method), outs.ToArray(), true) })[0] };
                serializers[method] = pair;
                return pair;
            }
        }

        private static XmlReflectionMember Member(string name, Type type, XmlAttributes attributes)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type, XmlAttributes = attributes };
        }

        private static SoapDocumentMethodAttribute DocumentMethod(MethodInfo method)
        {
            return (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapDocumentMethodAttribute));
        }

        /// <summary>The message namespace: [SoapDocumentMethod], else [WebService], else ASP.NET's default.</summary>
        private static string Namespace(MethodInfo method)
        {
            SoapDocumentMethodAttribute sd = DocumentMethod(method);
            if (sd != null && !string.IsNullOrEmpty(sd.RequestNamespace)) return sd.RequestNamespace;
            WebServiceAttribute ws = (WebServiceAttribute)Attribute.GetCustomAttribute(method.DeclaringType, typeof(WebServiceAttribute));
            return ws != null && !string.IsNullOrEmpty(ws.Namespace) ? ws.Namespace : "http://tempuri.org/";
        }

        private static string Action(MethodInfo method)
        {
            SoapDocumentMethodAttribute sd = DocumentMethod(method);
            if (sd != null && !string.IsNullOrEmpty(sd.Action)) return sd.Action;
            string ns = Namespace(method);
            // The action and element names use the method's own name; a [WebMethod] MessageName,
            // which ASP.NET would use instead, is not read.
            return ns + (ns.EndsWith("/") ? "" : "/") + method.Name;
        }

        private static XmlElement Child(XmlElement parent, string localName)
        {
            return parent == null ? null : parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => localName == null || e.LocalName == localName);
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return stream.ToArray();
        }
    }
}
