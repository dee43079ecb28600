// Stand-in for the product's server: the SOAP 1.1 dispatcher of its two services, not the real server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

namespace GARDAREX.Srv
{
    /// <summary>Marks a service method that runs without the store lock (it takes the lock itself).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class UnlockedAttribute : Attribute { }

    /// <summary>
    /// SOAP 1.1 document/literal wrapped dispatcher: the body's first element names a [WebMethod] of the
    /// service; its parameters are read with an XmlSerializer built from the method's parameters, the
    /// method is called and NameResponse carries NameResult and the ref/out parameters.
    /// </summary>
    public class SoapHost
    {
        public const string Ns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        const string XsdNs = "http://www.w3.org/2001/XMLSchema";

        class Op
        {
            public MethodInfo Method;
            public XmlSerializer In, Out;
            public bool Unlocked;
        }

        readonly object _Service;
        readonly Store _Store;
        readonly Dictionary<string, MethodInfo> _Methods = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Op> _Ops = new Dictionary<string, Op>(StringComparer.OrdinalIgnoreCase);

        public SoapHost(object service, Store store)
        {
            _Service = service;
            _Store = store;
            foreach (MethodInfo m in service.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.IsDefined(typeof(WebMethodAttribute), true)) _Methods[m.Name] = m;
            }
        }

        public IEnumerable<string> Names { get { return _Methods.Keys; } }

        Op GetOp(string name)
        {
            lock (_Ops)
            {
                Op op;
                if (_Ops.TryGetValue(name, out op)) return op;
                MethodInfo m;
                if (!_Methods.TryGetValue(name, out m)) return null;

                var inMembers = new List<XmlReflectionMember>();
                var outMembers = new List<XmlReflectionMember>();
                if (m.ReturnType != typeof(void))
                    outMembers.Add(new XmlReflectionMember { MemberName = m.Name + "Result", MemberType = m.ReturnType });
                foreach (ParameterInfo p in m.GetParameters())
                {
                    Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                    if (!p.IsOut) inMembers.Add(new XmlReflectionMember { MemberName = p.Name, MemberType = t });
                    if (p.ParameterType.IsByRef) outMembers.Add(new XmlReflectionMember { MemberName = p.Name, MemberType = t });
                }
                var importer = new XmlReflectionImporter();
                XmlMembersMapping inMap = importer.ImportMembersMapping(m.Name, Ns, inMembers.ToArray(), true);
                XmlMembersMapping outMap = importer.ImportMembersMapping(m.Name + "Response", Ns, outMembers.ToArray(), true);
                XmlSerializer[] sers = XmlSerializer.FromMappings(new XmlMapping[] { inMap, outMap });
                op = new Op { Method = m, In = sers[0], Out = sers[1], Unlocked = m.IsDefined(typeof(UnlockedAttribute), true) };
                _Ops[name] = op;
                return op;
            }
        }

        /// <summary>Answers one HTTP request to this service.</summary>
        public void Handle(HttpListenerContext ctx)
        {
            HttpListenerResponse res = ctx.Response;
            // A GET here returns only a list of the operation names, unlike an ASP.NET .asmx
            // service, which answers a GET with a generated help page and returns its WSDL for
            // ?wsdl.
            if (ctx.Request.HttpMethod != "POST")
            {
                // a plain page naming the operations
                var sb = new StringBuilder("<html><body><h3>GARDAREX stand-in server</h3><ul>");
                foreach (string n in Names) sb.Append("<li>" + n + "</li>");
                sb.Append("</ul></body></html>");
                Program.Send(res, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(sb.ToString()));
                return;
            }

            string name = null;
            try
            {
                var settings = new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, IgnoreProcessingInstructions = true };
                using (XmlReader r = XmlReader.Create(ctx.Request.InputStream, settings))
                {
                    r.MoveToContent();
                    // This stub accepts only a SOAP 1.1 envelope and turns any other into a fault,
                    // unlike an ASP.NET .asmx service, which by default also accepts SOAP 1.2
                    // requests.
                    if (r.LocalName != "Envelope" || r.NamespaceURI != SoapNs) throw new Exception("请求不是SOAP 1.1信封");
                    while (r.Read())
                    {
                        if (r.NodeType == XmlNodeType.Element && r.LocalName == "Body" && r.NamespaceURI == SoapNs) break;
                    }
                    if (r.EOF || r.IsEmptyElement) throw new Exception("SOAP Body为空");
                    r.Read();
                    r.MoveToContent();
                    name = r.LocalName;
                    if (r.NodeType != XmlNodeType.Element) name = ActionName(ctx.Request.Headers["SOAPAction"]);

                    Op op = GetOp(name);
                    if (op == null) throw new Exception("服务器无法识别操作: " + name);

                    object[] inValues = (object[])op.In.Deserialize(r);
                    string inText = Program.Verbose ? Detail(inValues) : "";
                    object[] outValues = Invoke(op, inValues);
                    if (Program.Verbose) Console.WriteLine("{0:HH:mm:ss} {1}{2} → {3}", DateTime.Now, name, inText, Detail(outValues));
                    Program.Send(res, 200, "text/xml; charset=utf-8", Envelope(w => op.Out.Serialize(w, outValues)));
                }
            }
            catch (Exception ex)
            {
                while ((ex is TargetInvocationException || ex is InvalidOperationException) && ex.InnerException != null) ex = ex.InnerException;
                Console.WriteLine("{0:HH:mm:ss} 故障 {1}: {2}", DateTime.Now, name, ex.Message);
                Program.Send(res, 500, "text/xml; charset=utf-8", Envelope(w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", ex.Message);
                    w.WriteStartElement("detail");
                    w.WriteEndElement();
                    w.WriteEndElement();
                }));
            }
        }

        /// <summary>A short text of a call's values for the -v log: the msgName and the result and error of a Msg.</summary>
        static string Detail(object[] values)
        {
            var sb = new StringBuilder();
            foreach (object v in values ?? new object[0])
            {
                var m = v as GARDAREX.Win.Web.Msg;
                if (m == null) sb.Append(" " + Convert.ToString(v));
                else
                {
                    if (!string.IsNullOrEmpty(m.Name)) sb.Append(" [" + m.Name + "]");
                    if (!string.IsNullOrEmpty(m.ErrText)) sb.Append(" 错误:" + m.ErrText);
                    if (m.DataSet != null) foreach (System.Data.DataTable t in m.DataSet.Tables) sb.Append(" " + t.TableName + ":" + t.Rows.Count);
                }
            }
            return sb.ToString();
        }

        static string ActionName(string action)
        {
            if (string.IsNullOrEmpty(action)) return "";
            action = action.Trim('"');
            int i = action.LastIndexOf('/');
            return i >= 0 ? action.Substring(i + 1) : action;
        }

        object[] Invoke(Op op, object[] inValues)
        {
            ParameterInfo[] ps = op.Method.GetParameters();
            object[] args = new object[ps.Length];
            int n = 0;
            for (int i = 0; i < ps.Length; i++)
            {
                if (!ps[i].IsOut) args[i] = inValues != null && n < inValues.Length ? inValues[n++] : null;
            }

            object result;
            if (op.Unlocked)
            {
                result = op.Method.Invoke(_Service, args);
            }
            else
            {
                lock (_Store.Lock)
                {
                    try
                    {
                        result = op.Method.Invoke(_Service, args);
                    }
                    catch
                    {
                        _Store.Data.RejectChanges();
                        throw;
                    }
                    finally
                    {
                        _Store.SaveIfChanged();
                    }
                }
            }

            var outValues = new List<object>();
            if (op.Method.ReturnType != typeof(void)) outValues.Add(result);
            for (int i = 0; i < ps.Length; i++)
            {
                if (ps[i].ParameterType.IsByRef) outValues.Add(args[i]);
            }
            return outValues.ToArray();
        }

        static byte[] Envelope(Action<XmlWriter> body)
        {
            var ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, XsiNs);
                w.WriteAttributeString("xmlns", "xsd", null, XsdNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return ms.ToArray();
        }
    }
}
