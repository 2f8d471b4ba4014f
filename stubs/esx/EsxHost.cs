// Stand-in for the ESX host's vim25 SOAP service (https://<host>:443/sdk), for running the project's code here:
// the HTTP listener, the SOAP envelope and the session cookie. The calls themselves are answered in Inventory.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VimWrap;

namespace EsxStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string file = args.Length > 0 && args[0] != "" ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inventory.xml");
            var prefixes = new List<string> { "https://+:443/sdk/" };
            if (args.Length > 1) prefixes.Add("http://+:" + int.Parse(args[1]) + "/sdk/");
            new EsxHost(file).Start(prefixes.ToArray());
            Console.WriteLine("ESX stand-in serving " + string.Join(" ", prefixes) + " from " + file);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public class EsxFault : Exception
    {
        public readonly string FaultType;
        public EsxFault(string faultType, string message) : base(message) { FaultType = faultType; }
    }

    public class EsxHost
    {
        const string Vim = "urn:vim25", Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly Store store;
        readonly Dictionary<string, XmlSerializer[]> serializers = new Dictionary<string, XmlSerializer[]>();
        HttpListener listener;

        public EsxHost(string inventoryFile) { store = new Store(inventoryFile); }

        public void Start(params string[] prefixes)
        {
            var l = listener = new HttpListener();
            foreach (var p in prefixes) l.Prefixes.Add(p);
            l.Start();
            new Thread(() =>
            {
                try { while (true) { var ctx = l.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(ctx)); } }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            if (listener != null) listener.Close();
            listener = null;
        }

        void Handle(HttpListenerContext ctx)
        {
            string op = "?", cookie = null, line;
            byte[] reply;
            int status = 200;
            try
            {
                using (var reader = XmlReader.Create(ctx.Request.InputStream))
                {
                    while (reader.Read() && !(reader.NodeType == XmlNodeType.Element && reader.LocalName == "Body" && reader.NamespaceURI == Soap)) { }
                    reader.Read();
                    reader.MoveToContent();
                    op = reader.LocalName;
                    // Only operations listed in Store.Served are answered, and any other vim25
                    // operation gets a NotSupported fault. A real host's SDK service handles the
                    // many other operations of the API.
                    if (reader.NodeType != XmlNodeType.Element || reader.NamespaceURI != Vim || !Store.Served.Contains(op))
                        throw new EsxFault("NotSupported", "The operation '" + op + "' is not served by this stand-in.");
                    var method = typeof(VimService).GetMethods().First(m => m.Name == op);
                    var ser = Serializers(op, method);
                    var args = (object[])ser[0].Deserialize(reader);
                    string session = SessionOf(ctx.Request);
                    lock (store)
                    {
                        if (op != "RetrieveServiceContent" && op != "Login" && (session == null || !store.Sessions.Contains(session)))
                            throw new EsxFault("NotAuthenticated", "The session is not authenticated.");
                        object ret = store.Call(op, args, session);
                        if (op == "Login") store.Sessions.Add(cookie = Guid.NewGuid().ToString());
                        reply = Envelope(w =>
                        {
                            if (ser.Length == 1) { w.WriteStartElement(op + "Response", Vim); w.WriteEndElement(); }
                            else ser[1].Serialize(w, new[] { ret });
                        });
                        line = Describe(ret);
                    }
                }
            }
            catch (Exception e)
            {
                var f = e as EsxFault ?? new EsxFault("SystemError", e.GetBaseException().Message);
                status = 500;
                line = "fault " + f.FaultType + ": " + f.Message;
                reply = Envelope(w =>
                {
                    w.WriteStartElement("soapenv", "Fault", Soap);
                    w.WriteElementString("faultcode", "soapenv:Server");
                    w.WriteElementString("faultstring", f.Message);
                    w.WriteStartElement("detail");
                    w.WriteStartElement(f.FaultType + "Fault", Vim);
                    w.WriteAttributeString("xsi", "type", XmlSchema.InstanceNamespace, f.FaultType);
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                });
            }
            Console.WriteLine(op + " -> " + line);
            try
            {
                var r = ctx.Response;
                r.StatusCode = status;
                r.ContentType = "text/xml; charset=utf-8";
                if (cookie != null) r.Headers.Add("Set-Cookie", "vmware_soap_session=\"" + cookie + "\"; Path=/");
                r.ContentLength64 = reply.Length;
                r.OutputStream.Write(reply, 0, reply.Length);
                r.Close();
            }
            catch (Exception) { }
        }

        XmlSerializer[] Serializers(string op, MethodInfo method)
        {
            lock (serializers)
            {
                XmlSerializer[] s;
                if (serializers.TryGetValue(op, out s)) return s;
                var importer = new XmlReflectionImporter(null, Vim);
                var maps = new List<XmlMapping>();
                var members = method.GetParameters().Select(p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType, XmlAttributes = new XmlAttributes(p) });
                maps.Add(importer.ImportMembersMapping(op, Vim, members.ToArray(), true));
                if (method.ReturnType != typeof(void))
                {
                    var returnval = new XmlReflectionMember { MemberName = "returnval", MemberType = method.ReturnType, XmlAttributes = new XmlAttributes() };
                    returnval.XmlAttributes.XmlElements.Add(new XmlElementAttribute("returnval"));
                    maps.Add(importer.ImportMembersMapping(op + "Response", Vim, new[] { returnval }, true));
                }
                return serializers[op] = XmlSerializer.FromMappings(maps.ToArray());
            }
        }

        static byte[] Envelope(Action<XmlWriter> body)
        {
            var ms = new MemoryStream();
            using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soapenv", "Envelope", Soap);
                w.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
                w.WriteAttributeString("xmlns", "xsd", null, XmlSchema.Namespace);
                w.WriteStartElement("soapenv", "Body", Soap);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        static string SessionOf(HttpListenerRequest request)
        {
            var m = Regex.Match(request.Headers["Cookie"] ?? "", "vmware_soap_session=\"?([^\";]+)");
            return m.Success ? m.Groups[1].Value : null;
        }

        static string Describe(object ret)
        {
            var mor = ret as ManagedObjectReference;
            var updates = ret as UpdateSet;
            if (mor != null) return mor.type + " " + mor.Value;
            if (ret is Array) return ((Array)ret).Length + " object(s)";
            if (updates != null) return "version " + updates.version + (updates.filterSet == null ? ", no change" : ", " + updates.filterSet.Sum(f => f.objectSet.Length) + " object update(s)");
            return ret == null ? "ok" : ret.GetType().Name;
        }
    }
}
