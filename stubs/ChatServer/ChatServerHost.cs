// Stand-in for the chat service (the PHP SOAP server services/chatv4/server.php), not the real
// thing. This file is the HTTP side: SOAP 1.1 rpc/encoded on POST, a few plain GET paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace ChatServer
{
    /// <summary>
    /// Serves http://127.0.0.1:PORT/ : any POST path is the SOAP endpoint, GET
    /// /service/index/chat gives the SOAP address, GET /chat/NAME gives an offered update file.
    /// </summary>
    public class ChatServerHost
    {
        const string SoapEnv = "http://schemas.xmlsoap.org/soap/envelope/";
        const string SoapEnc = "http://schemas.xmlsoap.org/soap/encoding/";
        const string Xsd = "http://www.w3.org/2001/XMLSchema";
        const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        const string OperationNs = "http://soapinterop.org/";

        static readonly Regex UpdatePath = new Regex(@"/chat/([^/]+)$");

        readonly string seedPath;
        ChatState state;
        HttpListener listener;
        Thread acceptThread;

        public ChatServerHost(string seedPath)
        {
            this.seedPath = seedPath;
        }

        /// <summary>The port it listens on (the one picked when Start was given 0).</summary>
        public int Port { get; private set; }

        /// <summary>The SOAP address the client should use.</summary>
        public string SoapUrl
        {
            get { return "http://127.0.0.1:" + Port + "/services/chatv4/server.php"; }
        }

        /// <summary>Loads the seed and starts listening. Port 0 picks a free port.</summary>
        public void Start(int port)
        {
            if (listener != null) throw new InvalidOperationException("Already started.");
            state = new ChatState(Seed.Load(seedPath));
            Port = port != 0 ? port : FreePort();
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Prefixes.Add("http://localhost:" + Port + "/");   // Mono checks the Host header
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "ChatServer accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            HttpListener l = listener;
            if (l == null) return;
            listener = null;
            state.Stop();
            try { l.Stop(); l.Close(); } catch (Exception) { }
            if (acceptThread != null && acceptThread != Thread.CurrentThread) acceptThread.Join(2000);
        }

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        void AcceptLoop()
        {
            HttpListener l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext context;
                try { context = l.GetContext(); }
                catch (Exception) { break; }   // stopped
                // Each request gets its own thread: ReceiveFile may wait for a part, and waiting
                // requests must not starve the thread pool.
                new Thread(() => Handle(context)) { IsBackground = true }.Start();
            }
        }

        void Handle(HttpListenerContext context)
        {
            try
            {
                if (context.Request.HttpMethod == "POST")
                    HandleSoap(context);
                else if (context.Request.HttpMethod == "GET")
                    HandleGet(context);
                else
                    Send(context, 405, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("Method not allowed"));
            }
            catch (Exception e)
            {
                try { Send(context, 500, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(e.Message)); }
                catch (Exception) { }
            }
        }

        void HandleGet(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (path.TrimEnd('/').EndsWith("/service/index/chat", StringComparison.Ordinal))
            {
                string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><chat><serviceschat>" + SoapUrl + "</serviceschat></chat>";
                Send(context, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(xml));
                return;
            }
            Match m = UpdatePath.Match(path);
            byte[] file = m.Success ? state.UpdateFile(Uri.UnescapeDataString(m.Groups[1].Value)) : null;
            if (file != null)
                Send(context, 200, "application/octet-stream", file);
            else
                Send(context, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("Not found"));
        }

        void HandleSoap(HttpListenerContext context)
        {
            string operation;
            string[] args;
            try
            {
                // The whole body is read first: a request left partly unread on a kept-alive
                // connection would be parsed again as the next request.
                MemoryStream body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                body.Position = 0;
                ReadCall(body, out operation, out args);
            }
            catch (Exception e)
            {
                SendSoap(context, 500, Fault("SOAP-ENV:Client", "Bad request: " + e.Message));
                return;
            }

            string result;
            try
            {
                result = state.Call(operation, args);
            }
            catch (Exception e)
            {
                SendSoap(context, 500, Fault("SOAP-ENV:Server", operation + ": " + e.Message));
                return;
            }
            if (result == null)
                SendSoap(context, 500, Fault("SOAP-ENV:Client", "Unknown operation " + operation));
            else
                SendSoap(context, 200, Response(operation, operation == "Update" ? "exists" : "sid", result));
        }

        /// <summary>
        /// The operation is the first element in the Body; its child elements are the arguments
        /// in order (text content; an href="#id" is followed to the referenced element).
        /// </summary>
        static void ReadCall(Stream body, out string operation, out string[] args)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(body);
            XmlElement bodyElement = null;
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                if (n is XmlElement && n.LocalName == "Body") bodyElement = (XmlElement)n;
            if (bodyElement == null) throw new InvalidDataException("no SOAP Body");
            XmlElement call = FirstElement(bodyElement);
            if (call == null) throw new InvalidDataException("empty SOAP Body");
            operation = call.LocalName;

            var values = new List<string>();
            foreach (XmlNode n in call.ChildNodes)
            {
                var arg = n as XmlElement;
                if (arg == null) continue;
                string href = arg.GetAttribute("href");
                if (href.StartsWith("#"))
                    arg = FindById(bodyElement, href.Substring(1)) ?? arg;
                bool nil = arg.GetAttribute("nil", Xsi) == "true" || arg.GetAttribute("nil", Xsi) == "1";
                values.Add(nil ? "" : arg.InnerText);
            }
            args = values.ToArray();
        }

        static XmlElement FirstElement(XmlElement parent)
        {
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement) return (XmlElement)n;
            return null;
        }

        static XmlElement FindById(XmlElement body, string id)
        {
            foreach (XmlNode n in body.ChildNodes)
                if (n is XmlElement && ((XmlElement)n).GetAttribute("id") == id) return (XmlElement)n;
            return null;
        }

        // Written like the PHP SoapServer writes it: the response element in the
        // http://soapinterop.org/ namespace, the result element unqualified with xsi:type.
        static string Response(string operation, string resultName, string value)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("ns1", operation + "Response", OperationNs);
                w.WriteStartElement(resultName);
                w.WriteAttributeString("xsi", "type", Xsi, "xsd:string");
                w.WriteString(value);
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        static string Fault(string code, string message)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("SOAP-ENV", "Fault", SoapEnv);
                w.WriteElementString("faultcode", code);
                w.WriteElementString("faultstring", message);
                w.WriteEndElement();
            });
        }

        static string Envelope(Action<XmlWriter> writeBody)
        {
            var text = new StringBuilder();
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = Encoding.UTF8 };
            using (XmlWriter w = XmlWriter.Create(text, settings))
            {
                w.WriteStartElement("SOAP-ENV", "Envelope", SoapEnv);
                w.WriteAttributeString("xmlns", "SOAP-ENC", null, SoapEnc);
                w.WriteAttributeString("xmlns", "xsd", null, Xsd);
                w.WriteAttributeString("xmlns", "xsi", null, Xsi);
                w.WriteAttributeString("SOAP-ENV", "encodingStyle", SoapEnv, SoapEnc);
                w.WriteStartElement("SOAP-ENV", "Body", SoapEnv);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + text;
        }

        static void SendSoap(HttpListenerContext context, int status, string xml)
        {
            Send(context, status, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(xml));
        }

        static void Send(HttpListenerContext context, int status, string contentType, byte[] bytes)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }
    }
}
