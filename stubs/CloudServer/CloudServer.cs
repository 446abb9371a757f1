// Plain stand-in for the maker's cloud web API (accounts, sign-in, verification codes, units, ASR builds, file storage), for local runs and tests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using JYModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudServer
{
    public class Account
    {
        public long id { get; set; }
        public string usrid { get; set; } = "";
        public string usrname { get; set; } = "";
        public string password { get; set; } = "";
        public string phone { get; set; } = "";
    }

    public static class Program
    {
        static string dataDir;
        static string baseUrl;
        static readonly Random rnd = new Random();
        // token -> account name; phone -> last code sent; key -> phone
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        static readonly Dictionary<string, string> phoneCodes = new Dictionary<string, string>();
        static readonly Dictionary<string, string> keyPhones = new Dictionary<string, string>();

        public static int Main(string[] args)
        {
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true });
            int port;
            if (args.Length < 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: CloudServer.exe <port> <datafolder> [--user name:password[:phone]]... [--unit unid]...");
                return 2;
            }
            dataDir = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(dataDir);
            for (int i = 2; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--unit") { AddUnit(args[i + 1]); continue; }
                if (args[i] != "--user") continue;
                var p = args[i + 1].Split(':');
                if (p.Length < 2) { Console.Error.WriteLine("--user needs name:password"); return 2; }
                var users = Users();
                var acc = users.FirstOrDefault(u => u.usrname == p[0]);
                if (acc == null) Register(p[0], p[1], p.Length > 2 ? p[2] : "", "usr");
                else { acc.password = Hash(p[1]); SaveUsers(users); }
                Console.WriteLine("account " + p[0]);
            }
            baseUrl = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(baseUrl);
            listener.Start();
            Console.WriteLine("CloudServer ready on " + baseUrl + " data " + dataDir);
            while (true)
            {
                var ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    try { Reply(ctx, 500, ex.Message, null); } catch { }
                }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string path = req.Url.AbsolutePath.TrimEnd('/');
            var q = Query(req.Url.Query);
            Console.WriteLine(req.HttpMethod + " " + path);
            switch (path)
            {
                case "/oauthapi/user/login-old":
                    {
                        var body = JObject.Parse(ReadBody(req));
                        string name = (string)(body["username"] ?? body["name"]);
                        var acc = Users().FirstOrDefault(u => u.usrname == name && u.password == Hash((string)body["password"] ?? ""));
                        if (acc == null) { Reply(ctx, 401, "用户名或密码错误", null); return; }
                        string token = Guid.NewGuid().ToString("N");
                        tokens[token] = acc.usrname;
                        Reply(ctx, 200, "", new { accesstoken = token });
                        return;
                    }
                case "/cloudapi/user/user-info":
                    {
                        var acc = User(req);
                        if (acc == null) { Reply(ctx, 401, "未登录", null); return; }
                        Reply(ctx, 200, "", new { id = acc.id, usrid = acc.usrid, usrname = acc.usrname, phone = acc.phone });
                        return;
                    }
                case "/damapi/UserV3/UserAccountRqCode":
                    {
                        string phone = Get(q, "usrPhone");
                        if (!Users().Any(u => u.phone == phone && phone != "")) { WriteJson(ctx, 200, "手机号未绑定账号"); return; }
                        SendCode(phone);
                        WriteJson(ctx, 200, "验证码已发送");
                        return;
                    }
                case "/damapi/UserV3/UserAccountVerifyCode":
                    {
                        string phone = Get(q, "usrPhone");
                        if (!CheckCode(phone, Get(q, "verifycode"))) { WriteJson(ctx, 200, "验证码错误"); return; }
                        WriteJson(ctx, 200, string.Join(",", Users().Where(u => u.phone == phone).Select(u => u.usrname)));
                        return;
                    }
                case "/oauthapi/util/verify-phone-rq":
                    {
                        string phone = Get(q, "phone");
                        if (phone == "") { Reply(ctx, 400, "手机号为空", null); return; }
                        string key = Guid.NewGuid().ToString("N");
                        keyPhones[key] = phone;
                        SendCode(phone);
                        Reply(ctx, 200, "", new { key = key });
                        return;
                    }
                case "/oauthapi/util/verify-phone-result":
                    {
                        string phone;
                        bool ok = keyPhones.TryGetValue(Get(q, "key"), out phone) && phoneCodes.ContainsKey(phone) && phoneCodes[phone] == Get(q, "code");
                        Reply(ctx, 200, ok ? "" : "验证码错误", ok);
                        return;
                    }
                case "/cloudapi/useredit/user-register-by-password":
                    {
                        string phone = Get(q, "phone"), name = Get(q, "usrname"), pwd = Get(q, "userpassword");
                        if (!CheckCode(phone, Get(q, "verifycode"))) { Reply(ctx, 400, "验证码错误", null); return; }
                        if (pwd.Length < 6) { Reply(ctx, 400, "密码至少6位", null); return; }
                        if (name != "" && Users().Any(u => u.usrname == name)) { Reply(ctx, 400, "用户名已存在", null); return; }
                        phoneCodes.Remove(phone);
                        var acc = Register(name, pwd, phone, Get(q, "usrprev") == "" ? "usr" : Get(q, "usrprev"));
                        Reply(ctx, 200, "", acc.usrname);
                        return;
                    }
            }
            var user = User(req);
            if (user == null) { Reply(ctx, 401, "未登录", null); return; }
            var units = Load<List<ApiASRUnid>>("units.json") ?? new List<ApiASRUnid>();
            var unit = units.FirstOrDefault(u => u.unid == Get(q, "unid") && u.unid != "");
            string bin = Path.Combine(dataDir, Path.GetFileName(Get(q, "taskid")) + ".bin");
            switch (path)
            {
                case "/asrapi/a-s-r-product/add":
                    if (Get(q, "unid") == "") { Reply(ctx, 400, "unid为空", null); return; }
                    Reply(ctx, 200, "", AddUnit(Get(q, "unid")).unid);
                    return;
                case "/asrapi/a-s-r-unid/get":
                    Reply(ctx, 200, unit == null ? "设备不存在" : "", unit);
                    return;
                case "/asrapi/a-s-r-unid/bind":
                case "/asrapi/a-s-r-unid/unbind":
                    if (unit == null) { Reply(ctx, 404, "设备不存在", null); return; }
                    unit.yuserid = path.EndsWith("/bind") ? user.usrid : "";
                    Save("units.json", units);
                    Reply(ctx, 200, "", unit.unid);
                    return;
                case "/asrapi/a-s-r-task/get":
                    {
                        bool done = File.Exists(bin);
                        Reply(ctx, 200, "", new
                        {
                            taskid = Get(q, "taskid"),
                            step = done ? 3 : 1,
                            step_status = "",
                            url = done ? baseUrl + "asrapi/a-s-r-task/download?taskid=" + Uri.EscapeDataString(Get(q, "taskid")) : ""
                        });
                        return;
                    }
                case "/asrapi/a-s-r-task/download":
                    SendFile(ctx, bin);
                    return;
                case "/ossapi/upload":
                    {
                        string fname;
                        byte[] file = ReadMultipartFile(req, out fname);
                        if (file == null) { Reply(ctx, 400, "没有文件", null); return; }
                        string rel = Get(q, "app") + "/" + Get(q, "fdir") + "/" + Path.GetFileName(fname);
                        string full = OssPath(rel);
                        if (full == null) { Reply(ctx, 400, "路径错误", null); return; }
                        Directory.CreateDirectory(Path.GetDirectoryName(full));
                        File.WriteAllBytes(full, file);
                        Reply(ctx, 200, "", new { path = rel, url = baseUrl + "ossapi/file/" + rel });
                        return;
                    }
            }
            if (path.StartsWith("/ossapi/file/"))
            {
                SendFile(ctx, OssPath(Uri.UnescapeDataString(path.Substring("/ossapi/file/".Length))));
                return;
            }
            Reply(ctx, 404, "没有此接口", null);
        }

        static Account Register(string name, string pwd, string phone, string usrprev)
        {
            var users = Users();
            long id = users.Count == 0 ? 1001 : users.Max(u => u.id) + 1;
            var acc = new Account { id = id, usrid = usrprev + id, usrname = name == "" ? usrprev + id : name, password = Hash(pwd), phone = phone };
            users.Add(acc);
            SaveUsers(users);
            return acc;
        }

        static ApiASRUnid AddUnit(string unid)
        {
            var units = Load<List<ApiASRUnid>>("units.json") ?? new List<ApiASRUnid>();
            var unit = units.FirstOrDefault(u => u.unid == unid);
            if (unit != null) return unit;
            unit = new ApiASRUnid { id = units.Count == 0 ? 1 : units.Max(u => u.id) + 1, unid = unid };
            units.Add(unit);
            Save("units.json", units);
            return unit;
        }

        static List<Account> Users() { return Load<List<Account>>("users.json") ?? new List<Account>(); }
        static void SaveUsers(List<Account> users) { Save("users.json", users); }

        static Account User(HttpListenerRequest req)
        {
            string token = (req.Headers["Authorization"] ?? "").Trim();
            if (!token.StartsWith("Bearer ")) return null;
            token = token.Substring(7).Trim();
            string name;
            if (!tokens.TryGetValue(token, out name)) return null;
            return Users().FirstOrDefault(u => u.usrname == name);
        }

        // stands in for the text message: the code goes to the console and to <data>/sms.txt
        static void SendCode(string phone)
        {
            string code = rnd.Next(100000, 1000000).ToString();
            phoneCodes[phone] = code;
            File.AppendAllText(Path.Combine(dataDir, "sms.txt"), phone + " " + code + "\n");
            Console.WriteLine("验证码 " + phone + ": " + code);
        }

        static bool CheckCode(string phone, string code)
        {
            string sent;
            return phone != "" && phoneCodes.TryGetValue(phone, out sent) && sent == code;
        }

        static string OssPath(string rel)
        {
            string full = Path.GetFullPath(Path.Combine(dataDir, "oss", rel));
            return full.StartsWith(Path.Combine(dataDir, "oss") + Path.DirectorySeparatorChar) ? full : null;
        }

        static string Hash(string s)
        {
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "");
        }

        static T Load<T>(string name)
        {
            string f = Path.Combine(dataDir, name);
            return File.Exists(f) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(f)) : default(T);
        }

        static void Save(string name, object value)
        {
            File.WriteAllText(Path.Combine(dataDir, name), JsonConvert.SerializeObject(value, Formatting.Indented));
        }

        static Dictionary<string, string> Query(string query)
        {
            var d = new Dictionary<string, string>();
            foreach (var kv in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = kv.IndexOf('=');
                string k = Uri.UnescapeDataString((i < 0 ? kv : kv.Substring(0, i)).Replace('+', ' '));
                d[k] = i < 0 ? "" : Uri.UnescapeDataString(kv.Substring(i + 1).Replace('+', ' '));
            }
            return d;
        }

        static string Get(Dictionary<string, string> q, string name)
        {
            string v;
            return q.TryGetValue(name, out v) ? v : "";
        }

        static string ReadBody(HttpListenerRequest req)
        {
            using (var r = new StreamReader(req.InputStream, Encoding.UTF8)) return r.ReadToEnd();
        }

        static byte[] ReadMultipartFile(HttpListenerRequest req, out string fname)
        {
            fname = "";
            string ct = req.ContentType ?? "";
            int bi = ct.IndexOf("boundary=");
            if (bi < 0) return null;
            byte[] boundary = Encoding.ASCII.GetBytes("--" + ct.Substring(bi + 9).Split(';')[0].Trim('"', ' '));
            var ms = new MemoryStream();
            req.InputStream.CopyTo(ms);
            byte[] body = ms.ToArray();
            int pos = IndexOf(body, boundary, 0);
            while (pos >= 0)
            {
                int hstart = pos + boundary.Length + 2;
                int hend = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), hstart);
                if (hend < 0) return null;
                int next = IndexOf(body, boundary, hend);
                if (next < 0) return null;
                string head = Encoding.UTF8.GetString(body, hstart, hend - hstart);
                string fn = HeaderParam(head, "filename*");
                if (fn != null && fn.Contains("''")) fn = Uri.UnescapeDataString(fn.Substring(fn.IndexOf("''") + 2));
                if (fn == null) fn = HeaderParam(head, "filename");
                if (fn != null)
                {
                    fname = fn;
                    int start = hend + 4, len = next - 2 - start;
                    byte[] file = new byte[len];
                    Array.Copy(body, start, file, 0, len);
                    return file;
                }
                pos = next;
            }
            return null;
        }

        static string HeaderParam(string head, string name)
        {
            foreach (var part in head.Split(';', '\r', '\n'))
            {
                var p = part.Trim();
                if (p.StartsWith(name + "=")) return p.Substring(name.Length + 1).Trim('"');
            }
            return null;
        }

        static int IndexOf(byte[] src, byte[] pat, int from)
        {
            for (int i = from; i <= src.Length - pat.Length; i++)
            {
                int j = 0;
                while (j < pat.Length && src[i + j] == pat[j]) j++;
                if (j == pat.Length) return i;
            }
            return -1;
        }

        static void SendFile(HttpListenerContext ctx, string file)
        {
            if (file == null || !File.Exists(file)) { Reply(ctx, 404, "文件不存在", null); return; }
            byte[] b = File.ReadAllBytes(file);
            ctx.Response.ContentType = "application/octet-stream";
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        static void Reply(HttpListenerContext ctx, int code, string message, object data)
        {
            WriteJson(ctx, code, new { success = code == 200, code = code, message = message, data = data, timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds() });
        }

        static void WriteJson(HttpListenerContext ctx, int code, object value)
        {
            byte[] b = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            ctx.Response.StatusCode = code;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }
    }
}
