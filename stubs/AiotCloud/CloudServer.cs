// Stands in for the AIOT cloud server that the app calls (LorlaRia.LHBasePostRequest posts JSON to
// <base url> + Api). HTTP on 127.0.0.1, state in memory seeded from seed.json; one route per API.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    /// <summary>An error answer: the app takes "code" as Exception.Source (LHSysErrorManager).</summary>
    public class CloudError : Exception
    {
        public readonly int Code;
        public CloudError(int code, string message) : base(message) { Code = code; }
    }

    /// <summary>One API call: its body and headers, and for signed-in APIs the user and token.</summary>
    public class Call
    {
        public string Api;
        public JObject Body;
        public NameValueCollection Headers;
        public JObject User;
        public string Token;
        /// <summary>The file parts of a multipart body, by field name.</summary>
        public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public string Str(string key) => Body.Value<string>(key);
    }

    public partial class CloudServer : IDisposable
    {
        // The codes the app knows (LHSysErrorManager); 0 is success.
        public const int NoReg = 401, NoLogin = 402, Forbidden = 403, UserExists = 410, WrongPassword = 411, TokenFail = 412,
            DeviceOffline = 602, NoPermission = 603, SameName = 606, NoPosition = 701, PositionInUse = 702, PositionSameName = 703;

        readonly Dictionary<string, (Func<Call, JToken> handler, bool open, string key)> routes = new Dictionary<string, (Func<Call, JToken>, bool, string)>();
        readonly Dictionary<string, Func<Call, JToken>> plainRoutes = new Dictionary<string, Func<Call, JToken>>();
        HttpListener listener;

        /// <summary>The whole state (seed.json plus "sessions": token -> userId). Lock it to change it from outside.</summary>
        public JObject State { get; }
        public int Port { get; private set; }
        public string BaseUrl => "http://127.0.0.1:" + Port;
        /// <summary>Called with one line per call ("api -> code").</summary>
        public Action<string> Log;

        /// <param name="port">0 picks a free port.</param>
        /// <param name="seedPath">null uses the seed.json built into this assembly.</param>
        public CloudServer(int port = 0, string seedPath = null)
        {
            Port = port;
            string seed = seedPath != null ? File.ReadAllText(seedPath)
                : new StreamReader(typeof(CloudServer).Assembly.GetManifestResourceStream("AiotCloud.seed.json")).ReadToEnd();
            State = JObject.Parse(seed);
            if (State["sessions"] == null) State["sessions"] = new JObject();
            foreach (JObject d in List("devices"))
                Take(d, new JObject(((JObject)d["attrs"]).Properties().Where(p => p.Value.Type != JTokenType.Object).ToList()));
            AddRoutes();
        }

        /// <summary>Adds or replaces the handler of one API. Open APIs need no signed-in user; key names the answer's field
        /// that holds the result (the app reads "result", one caller reads "data").</summary>
        public void Route(string api, Func<Call, JToken> handler, bool open = false, string key = "result") => routes[api] = (handler, open, key);
        /// <summary>Adds the handler of GET calls whose path starts with prefix: services the app reaches by a plain URL,
        /// without app headers or sign-in (LHPlainRequest). The handler reads the path from Call.Api.</summary>
        public void RoutePlain(string prefix, Func<Call, JToken> handler) => plainRoutes[prefix] = handler;

        public void Start()
        {
            if (Port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            var l = listener;
            new Thread(() =>
            {
                while (l.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = l.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
                }
            }) { IsBackground = true, Name = "AiotCloud" }.Start();
        }

        public void Stop() { listener?.Close(); listener = null; }
        public void Dispose() => Stop();

        void Serve(HttpListenerContext ctx)
        {
            try
            {
                var req = ctx.Request;
                var data = new MemoryStream();
                req.InputStream.CopyTo(data);
                byte[] bytes;
                var plain = plainRoutes.FirstOrDefault(r => req.Url.AbsolutePath.StartsWith(r.Key)).Value;
                if (req.HttpMethod == "GET" && req.Url.AbsolutePath.StartsWith("/sns/"))
                {
                    bytes = Encoding.UTF8.GetBytes(WeChatAnswer(req.Url.AbsolutePath, req.QueryString).ToString(Formatting.None));
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                }
                else if (req.HttpMethod == "GET" && plain != null)
                {
                    bytes = Encoding.UTF8.GetBytes(Envelope(req.Url.AbsolutePath, () => plain(new Call { Api = req.Url.AbsolutePath, Body = new JObject(), Headers = req.Headers })).ToString(Formatting.None));
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                }
                else if (req.HttpMethod == "GET")
                {
                    // Files the APIs stored (an uploaded avatar), at the URL they answered with.
                    string file;
                    lock (State) file = (string)State["files"]?[req.Url.AbsolutePath];
                    if (file == null) ctx.Response.StatusCode = 404;
                    bytes = file == null ? new byte[0] : Convert.FromBase64String(file);
                    ctx.Response.ContentType = "application/octet-stream";
                }
                else
                {
                    string body = Encoding.UTF8.GetString(data.ToArray());
                    Dictionary<string, byte[]> files = null;
                    if (req.ContentType != null && req.ContentType.StartsWith("multipart/form-data"))
                        (body, files) = Multipart(data.ToArray(), req.ContentType);
                    bytes = Encoding.UTF8.GetBytes(Answer(req.Url.AbsolutePath, req.Headers, body, files).ToString(Formatting.None));
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                }
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception e) { Log?.Invoke("serve failed: " + e.Message); }
        }

        /// <summary>A multipart body as LHBasePostRequest.BuildUploadRequest writes it: text parts become the JSON body, file parts the files.</summary>
        static (string, Dictionary<string, byte[]>) Multipart(byte[] data, string contentType)
        {
            var fields = new JObject();
            var files = new Dictionary<string, byte[]>();
            byte[] sep = Encoding.ASCII.GetBytes("--" + contentType.Substring(contentType.IndexOf("boundary=") + 9));
            int at = data.AsSpan().IndexOf(sep);
            while (at >= 0)
            {
                int start = at + sep.Length + 2, next = data.AsSpan(start).IndexOf(sep);
                if (next < 0) break;
                next += start;
                int headEnd = start + data.AsSpan(start).IndexOf(Encoding.ASCII.GetBytes("\r\n\r\n"));
                string head = Encoding.UTF8.GetString(data, start, headEnd - start);
                string name = Regex.Match(head, "[; ]name=\"([^\"]*)\"").Groups[1].Value;
                int from = headEnd + 4, length = next - 2 - from;
                if (head.Contains("filename=")) files[name] = data.AsSpan(from, length).ToArray();
                else fields[name] = Encoding.UTF8.GetString(data, from, length);
                at = next;
            }
            return (fields.ToString(Formatting.None), files);
        }

        /// <summary>Answers one call: {"code":0,"message":"ok","result":...} or {"code":N,"message":"..."}.</summary>
        public JObject Answer(string api, NameValueCollection headers, string body, Dictionary<string, byte[]> files = null)
        {
            string key = routes.TryGetValue(api, out var route) ? route.key : "result";
            return Envelope(api, () =>
            {
                if (route.handler == null) throw new CloudError(404, "no such api: " + api);
                var app = State["app"];
                if (headers["Appid"] != (string)app["appId"] || headers["Appkey"] != (string)app["appKey"])
                    throw new CloudError(Forbidden, "unknown app");
                var call = new Call { Api = api, Headers = headers, Body = string.IsNullOrWhiteSpace(body) ? new JObject() : JToken.Parse(body) as JObject ?? new JObject() }; // no parameters come as "null"
                if (files != null) call.Files = files;
                if (!route.open) Authorize(call);
                return route.handler(call);
            }, key);
        }

        /// <summary>Runs a handler on the locked state and wraps what it returns, or the error it throws.</summary>
        JObject Envelope(string api, Func<JToken> run, string key = "result")
        {
            JObject answer;
            lock (State)
            {
                try { answer = new JObject { ["code"] = 0, ["message"] = "ok", [key] = run() ?? new JObject() }; }
                catch (CloudError e) { answer = new JObject { ["code"] = e.Code, ["message"] = e.Message }; }
                catch (JsonException e) { answer = new JObject { ["code"] = 400, ["message"] = "bad json: " + e.Message }; }
                catch (Exception e) { answer = new JObject { ["code"] = 500, ["message"] = e.GetType().Name + ": " + e.Message }; }
            }
            Log?.Invoke(api + " -> " + answer["code"]);
            return answer;
        }

        /// <summary>Headers Userid and Token: missing gives 402, a token not issued to that user (or signed out) gives 412.</summary>
        void Authorize(Call call)
        {
            call.Token = call.Headers["Token"];
            string uid = call.Headers["Userid"];
            if (string.IsNullOrEmpty(call.Token) || string.IsNullOrEmpty(uid)) throw new CloudError(NoLogin, "not signed in");
            if ((string)State["sessions"][call.Token] != uid) throw new CloudError(TokenFail, "token expired or wrong");
            call.User = Find("users", "userId", uid);
        }

        /// <summary>Gives the user a new token, as sign-in does.</summary>
        public string IssueToken(string userId)
        {
            lock (State)
            {
                string token = Guid.NewGuid().ToString("N");
                State["sessions"][token] = userId;
                return token;
            }
        }

        public JArray List(string name) => (JArray)(State[name] ?? (State[name] = new JArray()));
        public JObject Find(string list, string key, string id)
        {
            foreach (JObject o in List(list)) if ((string)o[key] == id) return o;
            return null;
        }

        static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        static string NewId(string prefix) => prefix + "." + Guid.NewGuid().ToString("N").Substring(0, 8);
        static JObject Stamp(JToken value) =>
            new JObject { ["value"] = value.Type == JTokenType.String ? value : value.ToString(Formatting.None), ["time"] = Now };
    }
}
