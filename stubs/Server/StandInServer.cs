// Stand-in server (replacement for the recipe and platform services, which can't be had here): the HTTP host on 127.0.0.1 and the command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;

namespace StandIn.Server
{
    /// <summary>
    /// The stand-in of the recipe service and the platform, answering SOAP over HTTP on
    /// 127.0.0.1:port. Paths: /recipe/executor/v4, /recipe/prescriber/v4, /recipe/patient/v4
    /// (the recipe v4 ports), /sts, /etkdepot, /kgss (the platform services the connector calls).
    /// Tests start it in-process: <c>var s = new StandInServer(StandInServer.FreePort()); s.Start(); ... s.Stop();</c>
    /// and take the endpoint settings from <see cref="Endpoints"/>.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly RecipeService recipe;
        private Thread loop;
        private volatile bool running;

        /// <summary>A server on the port with the process-wide platform and a new, empty store.</summary>
        public StandInServer(int port) : this(port, Platform.Shared, new RecipeStore())
        {
        }

        public StandInServer(int port, Platform platform, RecipeStore store)
        {
            Port = port;
            Platform = platform;
            Store = store;
            recipe = new RecipeService(platform, store);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public int Port { get; }
        public Platform Platform { get; }
        public RecipeStore Store { get; }
        public string Url { get { return "http://127.0.0.1:" + Port; } }

        /// <summary>
        /// The settings that point the back end and the connector at this server:
        /// endpoint.executor.v4, endpoint.prescriber.v4, endpoint.patient.v4 (back end) and
        /// endpoint.sts, endpoint.etk, endpoint.kgss (connector).
        /// </summary>
        public IDictionary<string, string> Endpoints
        {
            get
            {
                return new Dictionary<string, string>
                {
                    { "endpoint.executor.v4", Url + "/recipe/executor/v4" },
                    { "endpoint.prescriber.v4", Url + "/recipe/prescriber/v4" },
                    { "endpoint.patient.v4", Url + "/recipe/patient/v4" },
                    { "endpoint.sts", Url + "/sts" },
                    { "endpoint.etk", Url + "/etkdepot" },
                    { "endpoint.kgss", Url + "/kgss" },
                };
            }
        }

        /// <summary>A TCP port on 127.0.0.1 that is free now.</summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public StandInServer Start()
        {
            if (running) return this;
            listener.Start();
            running = true;
            loop = new Thread(Serve) { IsBackground = true, Name = "StandInServer:" + Port };
            loop.Start();
            Log.Info("stand-in server listening on " + Url);
            return this;
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
            loop?.Join(2000);
            Log.Info("stand-in server on " + Url + " stopped");
        }

        public void Dispose() { Stop(); }

        private void Serve()
        {
            while (running)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    if (!running) return;
                    continue;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            int status = 200;
            byte[] reply;
            try
            {
                reply = Dispatch(context.Request);
            }
            catch (SoapFault fault)
            {
                status = 500;
                reply = Soap.Fault(fault.FaultCode, fault.Message);
                Log.Info(context.Request.Url.AbsolutePath + " fault " + fault.FaultCode + " " + fault.Message);
            }
            catch (HttpError e)
            {
                status = e.Status;
                reply = System.Text.Encoding.UTF8.GetBytes(e.Message);
                Log.Info(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " -> " + e.Status + " " + e.Message);
            }
            catch (Exception e)
            {
                status = 500;
                reply = Soap.Fault(SoapFault.Server, "SOA-05000: The stand-in server failed: " + RecipeService.Message(e));
                Log.Info(context.Request.Url.AbsolutePath + " failed: " + e);
            }
            try
            {
                response.StatusCode = status;
                response.ContentType = status == 200 || status == 500 ? "text/xml; charset=utf-8" : "text/plain; charset=utf-8";
                response.ContentLength64 = reply.Length;
                response.OutputStream.Write(reply, 0, reply.Length);
                response.OutputStream.Close();
            }
            catch (Exception e)
            {
                Log.Info("could not answer " + context.Request.Url.AbsolutePath + ": " + e.Message);
            }
        }

        private sealed class HttpError : Exception
        {
            public HttpError(int status, string message) : base(message) { Status = status; }
            public int Status { get; }
        }

        /// <summary>
        /// One request at a time per process: the JAXB helpers the protocol classes are read with
        /// (JaxContextCentralizer) keep unsynchronized caches.
        /// </summary>
        private static readonly object ProcessLock = new object();

        private byte[] Dispatch(HttpListenerRequest request)
        {
            lock (ProcessLock)
            {
                return DispatchLocked(request);
            }
        }

        private byte[] DispatchLocked(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            if (request.HttpMethod == "GET")
            {
                if (path == "" || path == "/status") return System.Text.Encoding.UTF8.GetBytes(StatusText());
                throw new HttpError(404, "Not found: " + path);
            }
            if (request.HttpMethod != "POST") throw new HttpError(405, "Only POST (SOAP) and GET /status are answered");
            byte[] body;
            using (var buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            XmlDocument envelope = Soap.Load(body);
            switch (path)
            {
                case "/sts":
                    return Soap.Envelope(Platform.Sts(Soap.Payload(envelope)));
                case "/etkdepot":
                    return Soap.Envelope(Platform.EtkDepot(Soap.Payload(envelope)));
                case "/kgss":
                    XmlElement payload = Soap.Payload(envelope);
                    if (payload.LocalName == "GetNewKeyRequest") return Soap.Envelope(Platform.KgssNewKey(payload));
                    if (payload.LocalName == "GetKeyRequest") return Soap.Envelope(Platform.KgssGetKey(payload, Soap.Authenticate(envelope, Platform.Issuer)));
                    throw new SoapFault(SoapFault.Client, "SOA-00004", "KGSS does not know the operation " + payload.LocalName);
            }
            if (path.Contains("executor")) return recipe.Handle(global::StandIn.Server.Port.Executor, envelope);
            if (path.Contains("prescriber")) return recipe.Handle(global::StandIn.Server.Port.Prescriber, envelope);
            if (path.Contains("patient")) return recipe.Handle(global::StandIn.Server.Port.Patient, envelope);
            throw new HttpError(404, "No service at " + path);
        }

        private string StatusText()
        {
            lock (Store.Sync)
            {
                int count = 0;
                foreach (StoredPrescription p in Store.Prescriptions) count++;
                return "stand-in recipe and platform services on " + Url + "\n"
                    + count + " prescription(s), " + Store.Reservations.Count + " reservation(s), " + Store.Mandates.Count + " mandate(s), "
                    + Store.Notifications.Count + " notification(s), " + Store.Feedbacks.Count + " feedback(s)\n";
            }
        }
    }

    /// <summary>
    /// mono StandInServer.exe PORT [--data-dir DIR] [--validation-properties FILE] [--page-size N]
    /// [--mandate PATIENT,HOLDER[,GMH|PMH|RMH[,FIRSTNAME,LASTNAME]]]... [--insurability PATIENT,STATE]... [--quiet]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            string dataDir = null, validation = null;
            int pageSize = 10;
            var mandates = new List<string>();
            var insurabilities = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                Func<string> next = () =>
                {
                    if (i + 1 >= args.Length) throw new ArgumentException(a + " needs a value");
                    return args[++i];
                };
                try
                {
                    if (a == "--data-dir") dataDir = next();
                    else if (a == "--validation-properties") validation = next();
                    else if (a == "--page-size") pageSize = int.Parse(next());
                    else if (a == "--mandate") mandates.Add(next());
                    else if (a == "--insurability") insurabilities.Add(next());
                    else if (a == "--quiet") Log.Quiet = true;
                    else if (a == "-h" || a == "--help") return Usage(null);
                    else if (port == 0 && int.TryParse(a, out port) && port > 0 && port < 65536) { }
                    else return Usage("Unknown argument " + a);
                }
                catch (Exception e) when (e is ArgumentException || e is FormatException)
                {
                    return Usage(e.Message);
                }
            }
            if (port <= 0) return Usage("The port is missing");

            if (dataDir != null) Platform.UseDataDir(dataDir);
            var server = new StandInServer(port);
            server.Store.PageSize = pageSize;
            if (validation != null) server.Store.LoadValidationProperties(validation);
            foreach (string m in mandates)
            {
                string[] p = m.Split(',');
                if (p.Length < 2) return Usage("--mandate needs PATIENT,HOLDER");
                server.Store.AddMandate(p[0].Trim(), p[1].Trim(), p.Length > 2 ? p[2].Trim() : null, p.Length > 3 ? p[3].Trim() : null, p.Length > 4 ? p[4].Trim() : null);
            }
            foreach (string m in insurabilities)
            {
                string[] p = m.Split(new[] { ',' }, 2);
                if (p.Length < 2) return Usage("--insurability needs PATIENT,STATE");
                server.Store.Insurability[p[0].Trim()] = p[1].Trim();
            }
            try
            {
                server.Start();
            }
            catch (HttpListenerException e)
            {
                Console.Error.WriteLine("Cannot listen on port " + port + ": " + e.Message);
                return 2;
            }
            foreach (KeyValuePair<string, string> e in server.Endpoints) Console.WriteLine(e.Key + "=" + e.Value);
            Console.WriteLine("Stop with Ctrl+C.");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            server.Stop();
            return 0;
        }

        private static int Usage(string error)
        {
            if (error != null) Console.Error.WriteLine(error);
            Console.Error.WriteLine("usage: mono StandInServer.exe PORT [--data-dir DIR] [--validation-properties FILE] [--page-size N] [--mandate PATIENT,HOLDER[,GMH|PMH|RMH[,FIRSTNAME,LASTNAME]]]... [--insurability PATIENT,STATE]... [--quiet]");
            Console.Error.WriteLine("Plays the recipe v4 services (/recipe/executor/v4, /recipe/prescriber/v4, /recipe/patient/v4) and the platform (/sts, /etkdepot, /kgss) on http://127.0.0.1:PORT.");
            return error == null ? 0 : 1;
        }
    }
}
