// Stand-in for the back end and the carrier's REST API, which can't be had here. This part
// listens on 127.0.0.1, routes each request to one of the two and writes the JSON replies. State
// is kept in memory. Not the real services.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace StandIn
{
    public partial class StandInServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly object gate = new object();
        private Thread loop;

        public string Url { get; }

        /// <param name="account">USER:PASSWORD, the one account that may sign in; null lets any
        /// Basic credentials in.</param>
        public StandInServer(int port, string account = null)
        {
            Url = "http://127.0.0.1:" + port + "/";
            this.account = account;
            listener.Prefixes.Add(Url);
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true };
            loop.Start();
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
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                lock (gate)
                {
                    Handle(context);
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            int status;
            object reply;
            try
            {
                if (path.StartsWith("/api/UserInfo/") || path.StartsWith("/api/UpsAuthorization/"))
                {
                    (status, reply) = BackEnd(request, path);
                }
                else
                {
                    (status, reply) = Carrier(request, path, body);
                }
            }
            catch (Exception ex)
            {
                (status, reply) = ex is JsonException ? Error(400, "9100", "The request is not valid JSON: " + ex.Message) : Error(500, "9000", ex.Message);
            }

            context.Response.StatusCode = status;
            if (reply != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(reply as string ?? JsonConvert.SerializeObject(reply));
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }

        /// <summary>
        /// The carrier's error shape; the back end answers its errors the same way.
        /// </summary>
        private static (int, object) Error(int status, string code, string message)
        {
            return (status, new { response = new { errors = new[] { new { code, message } } } });
        }

        /// <summary>
        /// A member that the carrier sends as one object or as an array, as a list.
        /// </summary>
        private static List<JToken> Items(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return new List<JToken>();
            }
            return token is JArray array ? array.ToList() : new List<JToken> { token };
        }

        private static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static ulong NowInEpochMillisec()
        {
            return (ulong)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }
}
