// Stand-in for the waiting-list service that EvleLio calls (shared/service-api.md): a small HTTP
// server on 127.0.0.1 that answers the program's seven requests from one JSON data file, keeping
// its state in memory. It is not the real service.
//   mono ServiceStandIn.exe <port> <data.json>
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace EvleLio.Stubs
{
    public class ServiceStandIn
    {
        public class User { public int id; public string name; public string email; public string password; public string image_url; }
        public class Entry { public int id; public int number; public string created_at; }
        public class Spot { public string id; public string name; public List<int> users = new List<int>(); public List<Entry> waitings = new List<Entry>(); }
        public class Data { public string client_id; public string client_secret; public string redirect_uri; public List<User> users = new List<User>(); public List<Spot> spots = new List<Spot>(); }

        class Refusal : Exception
        {
            public int Status;
            public Refusal(int status, string message) : base(message) { Status = status; }
        }

        class Code { public string userToken; public string redirectUri; }

        private readonly Data data;
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly Dictionary<string, User> userTokens = new Dictionary<string, User>();
        private readonly Dictionary<string, User> apiTokens = new Dictionary<string, User>();
        private readonly Dictionary<string, Code> codes = new Dictionary<string, Code>();
        private readonly Dictionary<string, Entry> lastCalled = new Dictionary<string, Entry>();
        private HttpListener listener;

        public ServiceStandIn(string dataJson)
        {
            data = json.Deserialize<Data>(dataJson);
        }

        public static void Main(string[] args)
        {
            ServiceStandIn service = new ServiceStandIn(File.ReadAllText(args[1]));
            service.Start(int.Parse(args[0]));
            Console.WriteLine("service stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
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
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            object answer;
            try
            {
                answer = Route(context.Request);
            }
            catch (Refusal refusal)
            {
                status = refusal.Status;
                answer = new Dictionary<string, string> { { "message", refusal.Message } };
            }
            byte[] body = Encoding.UTF8.GetBytes(json.Serialize(answer));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private object Route(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath;
            bool post = request.HttpMethod == "POST";
            NameValueCollection form = request.QueryString;
            if (post)
            {
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    form = HttpUtility.ParseQueryString(reader.ReadToEnd());
                }
            }

            if (post && path == "/api/v1/users/me") return Login(form);
            if (!post && path == "/oauth/authorize") return Authorize(form);
            if (post && path == "/oauth/token") return Token(form);

            string[] parts = path.Split('/');
            if (parts.Length < 6 || parts[1] != "api" || parts[2] != "v1")
            {
                throw new Refusal(404, "없는 요청입니다.");
            }
            User user = ApiUser(request);

            if (!post && parts.Length == 6 && parts[3] == "users" && parts[5] == "spots")
            {
                if (parts[4] != user.id.ToString()) throw new Refusal(403, "권한이 없습니다.");
                return data.spots.Where(s => s.users.Contains(user.id))
                    .Select(s => new Dictionary<string, string> { { "id", s.id }, { "name", s.name } }).ToList();
            }
            if (parts[3] == "spots" && parts[5] == "waitings")
            {
                Spot spot = data.spots.FirstOrDefault(s => s.id == parts[4]);
                if (spot == null) throw new Refusal(404, "없는 스팟입니다.");
                if (!spot.users.Contains(user.id)) throw new Refusal(403, "권한이 없습니다.");
                string counterKey = spot.id + "\n" + form["server_name"];

                if (!post && parts.Length == 6)
                {
                    return form["status"] == "waiting" ? spot.waitings : new List<Entry>();
                }
                if (post && parts.Length == 7 && parts[6] == "call")
                {
                    if (spot.waitings.Count == 0) throw new Refusal(404, "대기 중인 고객이 없습니다.");
                    Entry first = spot.waitings[0];
                    spot.waitings.RemoveAt(0);
                    lastCalled[counterKey] = first;
                    return Called(first, form["server_name"]);
                }
                if (post && parts.Length == 7 && parts[6] == "recall")
                {
                    if (!lastCalled.ContainsKey(counterKey)) throw new Refusal(404, "호출한 고객이 없습니다.");
                    return Called(lastCalled[counterKey], form["server_name"]);
                }
            }
            throw new Refusal(404, "없는 요청입니다.");
        }

        private object Login(NameValueCollection form)
        {
            CheckClient(form);
            User user = data.users.FirstOrDefault(u => u.email == form["email"] && u.password == form["password"]);
            if (user == null) throw new Refusal(401, "이메일 또는 비밀번호가 올바르지 않습니다.");
            string token = NewToken();
            userTokens[token] = user;
            return new Dictionary<string, object> { { "id", user.id }, { "name", user.name }, { "email", user.email }, { "image_url", user.image_url }, { "access_token", token } };
        }

        private object Authorize(NameValueCollection query)
        {
            if (query["client_id"] != data.client_id || query["redirect_uri"] != data.redirect_uri || query["access_token"] == null || !userTokens.ContainsKey(query["access_token"]))
            {
                throw new Refusal(401, "인증되지 않은 요청입니다.");
            }
            string code = NewToken();
            codes[code] = new Code { userToken = query["access_token"], redirectUri = query["redirect_uri"] };
            return new Dictionary<string, string> { { "code", code } };
        }

        private object Token(NameValueCollection form)
        {
            CheckClient(form);
            Code code;
            if (form["code"] == null || !codes.TryGetValue(form["code"], out code) || code.redirectUri != form["redirect_uri"] || code.userToken != form["access_token"])
            {
                throw new Refusal(400, "잘못된 인증 코드입니다.");
            }
            codes.Remove(form["code"]);
            string token = NewToken();
            apiTokens[token] = userTokens[code.userToken];
            return new Dictionary<string, string> { { "access_token", token } };
        }

        private void CheckClient(NameValueCollection form)
        {
            if (form["client_id"] != data.client_id || form["client_secret"] != data.client_secret)
            {
                throw new Refusal(401, "등록되지 않은 클라이언트입니다.");
            }
        }

        private User ApiUser(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"] ?? "";
            User user;
            if (!header.StartsWith("Bearer ") || !apiTokens.TryGetValue(header.Substring(7), out user))
            {
                throw new Refusal(401, "인증되지 않은 요청입니다.");
            }
            return user;
        }

        private static object Called(Entry entry, string serverName)
        {
            return new Dictionary<string, object> { { "id", entry.id }, { "number", entry.number }, { "server_name", serverName } };
        }

        private static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
