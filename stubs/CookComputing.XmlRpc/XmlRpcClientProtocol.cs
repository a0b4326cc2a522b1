// Stand-in for XML-RPC.NET (CookComputing.XmlRpc), which no package registry here serves: only
// what MetaWeblogAPI's proxy uses, written from how it calls it.
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace CookComputing.XmlRpc
{
    /// <summary>
    /// Wire name of a proxy method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class XmlRpcMethodAttribute : Attribute
    {
        private string _method;

        public XmlRpcMethodAttribute(string method)
        {
            _method = method;
        }

        public string Method
        {
            get { return _method; }
        }
    }

    /// <summary>
    /// A fault answered by the server.
    /// </summary>
    public class XmlRpcFaultException : Exception
    {
        private int _faultCode;
        private string _faultString;

        public XmlRpcFaultException(int faultCode, string faultString) : base(faultString)
        {
            _faultCode = faultCode;
            _faultString = faultString;
        }

        public int FaultCode
        {
            get { return _faultCode; }
        }

        public string FaultString
        {
            get { return _faultString; }
        }
    }

    /// <summary>
    /// Base of a proxy: Invoke posts the call of one of the proxy's methods to Url and converts the
    /// answer to that method's return type.
    /// </summary>
    public class XmlRpcClientProtocol
    {
        private const string DateFormat = "yyyyMMdd'T'HH':'mm':'ss";
        // A new connection for every call: a server that answers in HTTP/1.0 closes the connection
        // after its answer, and a pooled one could be written to before that close arrives.
        private static readonly HttpClient Http = new HttpClient(new SocketsHttpHandler { PooledConnectionLifetime = TimeSpan.Zero });

        private string _url;

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public object Invoke(string methodName, params object[] args)
        {
            MethodInfo method = GetType().GetMethod(methodName);
            var wireName = method.GetCustomAttribute<XmlRpcMethodAttribute>().Method;
            var call = new XElement("methodCall",
                new XElement("methodName", wireName),
                new XElement("params", args.Select(a => new XElement("param", ToValue(a)))));
            var request = new HttpRequestMessage(HttpMethod.Post, Url)
            {
                Content = new StringContent(call.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml")
            };
            XElement answer;
            using (HttpResponseMessage response = Http.Send(request))
            {
                response.EnsureSuccessStatusCode();
                answer = XDocument.Load(response.Content.ReadAsStream()).Root;
            }
            XElement fault = answer.Element("fault");
            if (fault != null)
            {
                var members = fault.Element("value").Element("struct").Elements("member")
                    .ToDictionary(m => (string)m.Element("name"), m => m.Element("value"));
                throw new XmlRpcFaultException((int)FromValue(members["faultCode"], typeof(int)),
                    (string)FromValue(members["faultString"], typeof(string)));
            }
            return FromValue(answer.Element("params").Element("param").Element("value"), method.ReturnType);
        }

        /// <summary>
        /// This stub gives only string, int, bool, DateTime and arrays their own XML-RPC types, and
        /// writes any other value, a double included, as a struct of its non-null public
        /// properties. XML-RPC.NET writes a double as a double element.
        /// </summary>
        private static XElement ToValue(object value)
        {
            XElement typed;
            if (value is string)
                typed = new XElement("string", value);
            else if (value is int)
                typed = new XElement("i4", value);
            else if (value is bool)
                typed = new XElement("boolean", (bool)value ? 1 : 0);
            else if (value is DateTime)
                typed = new XElement("dateTime.iso8601", ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture));
            else if (value is Array)
                typed = new XElement("array", new XElement("data", ((Array)value).Cast<object>().Select(ToValue)));
            else
                typed = new XElement("struct",
                    from p in value.GetType().GetProperties()
                    let v = p.GetValue(value)
                    where v != null
                    select new XElement("member", new XElement("name", p.Name), ToValue(v)));
            return new XElement("value", typed);
        }

        private static object FromValue(XElement value, Type type)
        {
            XElement typed = value.Elements().FirstOrDefault();
            if (typed == null)
                return value.Value;
            switch (typed.Name.LocalName)
            {
                case "i4":
                case "int":
                    return (int)typed;
                case "boolean":
                    return typed.Value.Trim() == "1";
                case "dateTime.iso8601":
                    return DateTime.ParseExact(typed.Value.Trim(), DateFormat, CultureInfo.InvariantCulture);
                case "array":
                    var items = typed.Element("data").Elements("value").ToList();
                    Type elementType = type.GetElementType();
                    Array array = Array.CreateInstance(elementType, items.Count);
                    for (int i = 0; i < items.Count; i++)
                        array.SetValue(FromValue(items[i], elementType), i);
                    return array;
                case "struct":
                    object result = Activator.CreateInstance(type);
                    foreach (XElement member in typed.Elements("member"))
                    {
                        PropertyInfo property = type.GetProperty((string)member.Element("name"));
                        if (property != null)
                            property.SetValue(result, FromValue(member.Element("value"), property.PropertyType));
                    }
                    return result;
                // This stub returns a double, a base64 or any other unlisted type as its raw text,
                // whereas XML-RPC.NET converts these to a double or a byte array.
                default:
                    return typed.Value;
            }
        }
    }
}
