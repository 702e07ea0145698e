// Stand-in of the app's web service backend: HttpListener on 127.0.0.1, one handler a route,
// the app's own 002 request/response classes and JSON envelope, AES as the app encrypts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Server
{
    public partial class BackendServer
    {
        private readonly Dictionary<string, Func<string, (string Json, StatusData Status)>> routes =
            new Dictionary<string, Func<string, (string, StatusData)>>(StringComparer.OrdinalIgnoreCase);
        private HttpListener listener;
        private Thread thread;

        public BackendState State { get; private set; }
        public List<Mail> Outbox => State.Outbox;
        public string BaseUri { get; private set; }
        /// <summary>Where the request lines and the outbox are printed.</summary>
        public Action<string> Print = Console.WriteLine;

        public BackendServer()
        {
            MapRoutes();
        }

        /// <summary>Loads the seed (default: seed.json beside the assembly) and listens on
        /// http://127.0.0.1:port/gpmspesvc/.</summary>
        public void Start(int port, string seedPath = null)
        {
            State = BackendState.Load(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
            BaseUri = $"http://127.0.0.1:{port}/gpmspesvc/";
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUri);
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true, Name = "BackendServer" };
            thread.Start();
        }

        public void Stop()
        {
            listener?.Close();
            thread?.Join();
            listener = null;
        }

        /// <summary>A port on 127.0.0.1 that nothing listens on now.</summary>
        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Puts an e-mail the backend would send in the outbox and prints it.</summary>
        public void SendMail(string to, string subject, string body)
        {
            var mail = new Mail { To = to, Subject = subject, Body = body };
            Outbox.Add(mail);
            Print("OUTBOX\n" + mail + "\n");
        }

        private void Loop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Serve(ctx); }
                catch (Exception e) { Print("error: " + e.Message); ctx.Response.Abort(); }
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            var route = ctx.Request.Url.AbsolutePath.Substring("/gpmspesvc/".Length).Trim('/');
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var response = ctx.Response;
            if (ctx.Request.HttpMethod != "POST" || !routes.TryGetValue(route, out var handler))
            {
                Print($"{ctx.Request.HttpMethod} {route} -> HTTP 404");
                response.StatusCode = 404;
                response.Close();
                return;
            }
            (string json, StatusData status) result;
            lock (State)
                result = handler(body);
            Print($"POST {route} -> {result.status.StatusCode} {result.status.StatusMessage}");
            var bytes = Encoding.UTF8.GetBytes(result.json);
            // HttpListener drops a kept-alive connection after 15 s idle, and the app's client would
            // send its next request into it: each answer closes its connection.
            response.KeepAlive = false;
            response.ContentType = "application/json; charset=utf-8";
            response.Close(bytes, false);
        }

        /// <summary>Registers one route: the body is read as TReq, bare or wrapped under the
        /// request root; the handler's answer goes out wrapped under the response root.</summary>
        private void Map<TReq, TReqW, TRes, TResW>(string route, Func<TReq, TRes> handler)
            where TReq : DataRequest
            where TReqW : DataRequestWrapper<TReq>
            where TRes : DataResponse, new()
            where TResW : DataResponseWrapper<TRes>, new()
        {
            routes[route] = body =>
            {
                TReq request = null;
                try { request = JsonConvert.DeserializeObject<TReqW>(body)?.Request ?? JsonConvert.DeserializeObject<TReq>(body); }
                catch (JsonException) { }
                var res = request == null ? Fail<TRes>(WebStatusCode.InvalidDataInput) : handler(request);
                return (JsonConvert.SerializeObject(new TResW { Response = res }), res.Status);
            };
        }

        private static T Ok<T>(T response) where T : DataResponse
        {
            response.Status = Status(WebStatusCode.Success, null);
            return response;
        }

        private static T Fail<T>(WebStatusCode code, string message = null) where T : DataResponse, new()
            => new T { Status = Status(code, message) };

        private static StatusData Status(WebStatusCode code, string message) => new StatusData
        {
            StatusCode = ((int)code).ToString(),
            StatusMessage = message ?? typeof(WebStatusCode).GetField(code.ToString()).GetCustomAttribute<StringAttribute>()?.Value
        };

        /// <summary>Reverses AESEncryption.EncryptToBase64String; null when the value is not such a text.</summary>
        public static string Decrypt(string base64)
        {
            if (string.IsNullOrEmpty(base64)) return null;
            try
            {
                using var aes = Aes.Create();
                aes.Key = Convert.FromBase64String(Constants.AesKeyBase64);
                var plain = aes.DecryptCbc(Convert.FromBase64String(base64), Convert.FromBase64String(Constants.AesIvBase64), PaddingMode.PKCS7);
                return Encoding.UTF8.GetString(plain);
            }
            catch (FormatException) { return null; }
            catch (CryptographicException) { return null; }
        }
    }
}
