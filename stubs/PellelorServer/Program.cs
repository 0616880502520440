// Stand-in for the shop's web service: the HTTP side. Listens on 127.0.0.1, checks the bearer
// token, answers the login routes (password and QR code) and hands every other route of
// routes.txt to the generic engine in Store.cs.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    internal static class Program
    {
        private static Store store;
        private static Dictionary<string, Route> routes;
        // access token / refresh token -> account id; QR code -> account id (0 = not yet scanned)
        private static readonly Dictionary<string, long> tokens = new Dictionary<string, long>();
        private static readonly Dictionary<string, long> refreshTokens = new Dictionary<string, long>();
        private static readonly Dictionary<string, long> qrCodes = new Dictionary<string, long>();
        private static readonly object gate = new object();
        // this stand-in's own address, as it listens
        private static string self;

        private static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: mono PellelorServer.exe <port> [datadir]");
                return 1;
            }
            string home = AppDomain.CurrentDomain.BaseDirectory;
            store = new Store(args.Length > 1 ? Path.GetFullPath(args[1]) : Path.Combine(home, "data"), Path.Combine(home, "seed.json"));
            routes = Route.Load(Path.Combine(home, "routes.txt"));
            var listener = new HttpListener();
            self = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(self);
            listener.Start();
            Console.WriteLine("PellelorServer: http://127.0.0.1:{0}/ ({1} routes, data in {2})", port, routes.Count, store.Dir);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private static void Serve(HttpListenerContext ctx)
        {
            int status = 200;
            JToken reply;
            byte[] file = null;
            string path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).Trim('/');
            try
            {
                lock (gate)
                {
                    reply = Dispatch(ctx.Request, path, ref status, ref file);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                reply = new JObject { ["Message"] = "出现错误。", ["Error"] = ex.Message };
                Console.Error.WriteLine(ex);
            }
            try
            {
                byte[] bytes = file ?? Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = file != null ? "application/octet-stream" : "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            Console.WriteLine("{0} {1} -> {2}", ctx.Request.HttpMethod, path, status);
        }

        private static JToken Dispatch(HttpListenerRequest req, string path, ref int status, ref byte[] file)
        {
            // uploaded files, served back under Url.Images(); update packages (update/, see UpdateInfo)
            if (path.StartsWith("images/", StringComparison.OrdinalIgnoreCase) || path.StartsWith("update/", StringComparison.OrdinalIgnoreCase))
            {
                string full = Path.GetFullPath(Path.Combine(store.Dir, path));
                if (full.StartsWith(store.Dir) && File.Exists(full))
                {
                    file = File.ReadAllBytes(full);
                    return null;
                }
                status = 404;
                return new JObject { ["Message"] = "文件不存在" };
            }
            JObject query = new JObject();
            foreach (string key in req.QueryString.AllKeys.Where(k => k != null))
            {
                query[key] = req.QueryString[key];
            }
            var files = new List<KeyValuePair<string, byte[]>>();
            JToken body = ReadBody(req, files);

            // stands in for the phone that scans the QR code: /Stub/ConfirmQr?code=...[&account=...]
            if (path.Equals("Stub/ConfirmQr", StringComparison.OrdinalIgnoreCase))
            {
                string code = (string)query["code"] ?? "";
                JObject account = FindAccount((string)query["account"]);
                if (!qrCodes.ContainsKey(code) || account == null)
                {
                    return Store.Tip("2002", "二维码不存在或已失效");
                }
                qrCodes[code] = (long)account["Id"];
                return Store.Ok(code);
            }
            if (!routes.TryGetValue(path, out Route route))
            {
                status = 404;
                return new JObject { ["Message"] = "找不到与请求 URI“" + path + "”匹配的 HTTP 资源。" };
            }
            switch (route.Action)
            {
                case "login":
                    return PasswordLogin(body as JObject ?? new JObject());
                case "qrcode":
                    string fresh = Guid.NewGuid().ToString("N");
                    qrCodes[fresh] = 0;
                    return Store.Ok(fresh);
                case "qrlogin":
                    string qr = body is JObject o ? (string)o.Properties().Select(p => p.Value).FirstOrDefault(v => v.Type == JTokenType.String) : (string)body;
                    if (qr == null || !qrCodes.TryGetValue(qr, out long scanned))
                    {
                        return Store.Tip("2002", "二维码不存在或已失效");
                    }
                    if (scanned == 0)
                    {
                        return Store.Ok(null);
                    }
                    qrCodes.Remove(qr);
                    return IssueToken(store.Table("Account").OfType<JObject>().First(a => (long)a["Id"] == scanned));
                case "offer":
                    return UpdateInfo(route.Entity);
            }
            if (!route.Options.ContainsKey("public"))
            {
                JObject account = null;
                string auth = req.Headers["Authorization"] ?? "";
                string[] parts = auth.Split(new[] { ' ' }, 2);
                if (parts.Length == 2 && parts[0].Equals("bearer", StringComparison.OrdinalIgnoreCase) && tokens.TryGetValue(parts[1].Trim(), out long accountId))
                {
                    account = store.Table("Account").OfType<JObject>().FirstOrDefault(a => (long)a["Id"] == accountId);
                }
                if (account == null)
                {
                    status = 401;
                    return new JObject { ["Message"] = "已拒绝为此请求授权。" };
                }
                if (Expired(account))
                {
                    return ExpiredReply();
                }
                store.User = (string)account["UserName"];
            }
            return store.Run(route, query, body, files);
        }

        /// <summary>
        /// the update on offer: the entity's first record, where a package Url that is relative (update/&lt;file&gt;,
        /// a file of the data folder's update/) gets this stand-in's own address
        /// </summary>
        private static JToken UpdateInfo(string entity)
        {
            var info = (JObject)store.Table(entity).FirstOrDefault()?.DeepClone();
            foreach (JObject version in (info?["UpdateVersion"] as JArray)?.OfType<JObject>() ?? Enumerable.Empty<JObject>())
            {
                if (!Uri.IsWellFormedUriString((string)version["Url"], UriKind.Absolute))
                {
                    version["Url"] = self + (string)version["Url"];
                }
            }
            return Store.Ok(info);
        }

        /// <summary>form body of Login: grant_type=password&amp;username=..&amp;password=.. (or refresh_token)</summary>
        private static JToken PasswordLogin(JObject form)
        {
            string Field(params string[] names) => form.Properties()
                .Where(p => names.Any(n => p.Name.IndexOf(n, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(p => (string)p.Value).FirstOrDefault();
            string refresh = Field("refresh");
            if (!string.IsNullOrEmpty(refresh))
            {
                if (!refreshTokens.TryGetValue(refresh, out long id))
                {
                    return Store.Tip("2001", "登录已失效，请重新登录");
                }
                return IssueToken(store.Table("Account").OfType<JObject>().First(a => (long)a["Id"] == id));
            }
            string user = Field("user", "account", "mobile", "phone", "name");
            string password = Field("pass", "pwd");
            JObject account = FindAccount(user);
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(password))
            {
                return Store.Tip("2001", "请输入账号和密码");
            }
            if (account == null || (string)account["Password"] != password)
            {
                return Store.Tip("2001", "账号或密码错误");
            }
            return IssueToken(account);
        }

        private static JObject FindAccount(string user)
        {
            var accounts = store.Table("Account").OfType<JObject>();
            return string.IsNullOrEmpty(user) ? accounts.FirstOrDefault()
                : accounts.FirstOrDefault(a => string.Equals((string)a["Account"], user, StringComparison.OrdinalIgnoreCase));
        }

        private static bool Expired(JObject account)
        {
            return account["Expiry"] != null && account["Expiry"].Type != JTokenType.Null && (DateTime)account["Expiry"] < DateTime.Now;
        }

        private static JToken ExpiredReply()
        {
            const string text = "账户已过期，请联系服务商续费！";
            return new JObject { ["Code"] = Store.ExpiredCode, ["Message"] = text, ["Error"] = text };
        }

        /// <summary>token reply: Access_Token, Refresh_Token and Merchant (the LoginInfo of the account)</summary>
        private static JToken IssueToken(JObject account)
        {
            if (Expired(account))
            {
                return ExpiredReply();
            }
            string access = Guid.NewGuid().ToString("N");
            string refresh = Guid.NewGuid().ToString("N");
            tokens[access] = (long)account["Id"];
            refreshTokens[refresh] = (long)account["Id"];
            JObject merchant = store.Table("Merchant").OfType<JObject>().FirstOrDefault() ?? new JObject();
            JObject department = store.Table("Department").OfType<JObject>().FirstOrDefault(d => (long)d["Id"] == (long?)account["DepartmentId"]) ?? new JObject();
            // an account of a staff member (PersonnelId) has the permission group of that staff record
            JObject staff = store.Table("Personnel").OfType<JObject>().Select(p => p["Personnel"] as JObject ?? p).FirstOrDefault(p => (long?)p["Id"] == ((long?)account["PersonnelId"] ?? -1));
            long? limitId = (long?)staff?["LimitId"] ?? (long?)account["LimitId"];
            JObject group = store.Table("LimitGroup").OfType<JObject>().FirstOrDefault(g => (long)g["Id"] == limitId);
            var info = new JObject
            {
                ["UserName"] = account["UserName"],
                ["DepartmentId"] = account["DepartmentId"],
                ["Department"] = department["Department"],
                ["Sex"] = account["Sex"],
                ["Duty"] = account["Duty"],
                ["ImageUrl"] = account["ImageUrl"] ?? "",
                ["QrCode"] = account["QrCode"] ?? "",
                ["Company"] = merchant["Company"],
                ["companylogourl"] = merchant["LogoUrl"] ?? "",
                ["Date"] = DateTime.Now,
                ["IsBoss"] = account["IsBoss"] ?? false,
                ["AllowStorage"] = merchant["AllowStorage"] ?? false,
                ["MerchantIdentification"] = merchant["MerchantId"],
                ["UserIdentification"] = account["UserId"],
                ["Limit"] = group?["Limits"]?.ToString(Formatting.None) ?? "",
                ["LimitId"] = limitId,
                ["Enob"] = merchant["Enob"] ?? 2
            };
            return new JObject
            {
                ["Access_Token"] = access,
                ["Token_Type"] = "bearer",
                ["Expires_In"] = 86400,
                ["Refresh_Token"] = refresh,
                ["Merchant"] = info
            };
        }

        private static JToken ReadBody(HttpListenerRequest req, List<KeyValuePair<string, byte[]>> files)
        {
            if (!req.HasEntityBody)
            {
                return null;
            }
            byte[] data;
            using (var ms = new MemoryStream())
            {
                req.InputStream.CopyTo(ms);
                data = ms.ToArray();
            }
            string type = req.ContentType ?? "";
            if (type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
            {
                ReadMultipart(data, type.Substring(type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase) + 9).Trim('"'), files);
                return null;
            }
            string text = Encoding.UTF8.GetString(data);
            if (type.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase) && !text.TrimStart().StartsWith("\""))
            {
                NameValueCollection form = HttpUtility.ParseQueryString(text, Encoding.UTF8);
                var o = new JObject();
                foreach (string key in form.AllKeys.Where(k => k != null))
                {
                    o[key] = form[key];
                }
                return o;
            }
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            JToken body = JToken.Parse(text);
            // a string posted through HttpsPost(url, string) arrives serialized twice
            if (body.Type == JTokenType.String && ((string)body).TrimStart().StartsWith("{"))
            {
                body = JToken.Parse((string)body);
            }
            return body;
        }

        private static void ReadMultipart(byte[] data, string boundary, List<KeyValuePair<string, byte[]>> files)
        {
            byte[] marker = Encoding.ASCII.GetBytes("--" + boundary);
            var starts = new List<int>();
            for (int i = 0; i <= data.Length - marker.Length; i++)
            {
                int j = 0;
                while (j < marker.Length && data[i + j] == marker[j]) j++;
                if (j == marker.Length) { starts.Add(i); i += marker.Length - 1; }
            }
            for (int k = 0; k + 1 < starts.Count; k++)
            {
                int from = starts[k] + marker.Length + 2;
                int to = starts[k + 1] - 2; // CRLF before the next boundary
                if (to <= from) continue;
                string head = Encoding.UTF8.GetString(data, from, Math.Min(1024, to - from));
                int split = head.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0) continue;
                int headBytes = Encoding.UTF8.GetByteCount(head.Substring(0, split + 4));
                string name = "file";
                int fn = head.IndexOf("filename=\"", StringComparison.Ordinal);
                if (fn >= 0 && fn < split)
                {
                    name = head.Substring(fn + 10, head.IndexOf('"', fn + 10) - fn - 10);
                }
                byte[] content = new byte[to - from - headBytes];
                Array.Copy(data, from + headBytes, content, 0, content.Length);
                files.Add(new KeyValuePair<string, byte[]>(name, content));
            }
        }
    }
}
