// Stand-in for the hotel front-desk server frmClient talks to: its socket side (room clients, one
// tag byte then UTF-8 text per frame) and its web API (goods, rooms, orders; see design.md).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FrontDesk
{
    public class FrontDeskServer
    {
        static readonly byte[] BlankPng = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAEAAAABACAAAAACPAi4CAAAAKUlEQVR42u3MQREAAAwCIPuX1hD77SAA6VEEAoFAIBAIBAKBQCAQfA8Gpwvw4qrwDDIAAAAASUVORK5CYII=");
        static readonly JsonSerializerSettings Json = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
        static readonly string[] UpdateFields = { "Name", "Type", "SellingPrice", "MeasureUnit", "img", "stock", "noSell" };

        readonly int socketPort, webPort;
        readonly object gate = new object();
        readonly List<Socket> clients = new List<Socket>();
        readonly List<(byte Tag, string Text)> frames = new List<(byte Tag, string Text)>();
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        Socket listener;
        HttpListener http;
        int nextOrder;

        /// <summary>Goods rows (Sum is the id); stock and the other fields change through commodity/update.</summary>
        public List<Root.Data> Goods { get; }
        /// <summary>Room rows (roomNum, roomstatus, roomtype, floor, buildingNum).</summary>
        public List<Root.Datas> Rooms { get; }
        public List<Order> TempOrders { get; } = new List<Order>();
        public List<Order> MobileOrders { get; } = new List<Order>();
        /// <summary>Where uploaded files (tags 0 then 1) are saved.</summary>
        public string ReceivedDir { get; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "received");
        public int ClientCount { get { lock (gate) return clients.Count; } }

        /// <param name="dataFile">goods and rooms; null means frontdesk.json beside the exe</param>
        public FrontDeskServer(int socketPort, int webPort, string dataFile)
        {
            this.socketPort = socketPort;
            this.webPort = webPort;
            var data = JObject.Parse(File.ReadAllText(dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "frontdesk.json")));
            Goods = data["goods"].ToObject<List<Root.Data>>();
            Rooms = data["rooms"].ToObject<List<Root.Datas>>();
        }

        public void Start()
        {
            listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Bind(new IPEndPoint(IPAddress.Any, socketPort));
            listener.Listen(10);
            http = new HttpListener();
            http.Prefixes.Add($"http://+:{webPort}/");
            http.Start();
            Run(AcceptLoop);
            Run(WebLoop);
        }

        /// <summary>Closes both listeners and every client socket; the ports are free again afterwards.</summary>
        public void Stop()
        {
            try { listener?.Close(); } catch (Exception) { }
            try { http?.Close(); } catch (Exception) { }
            lock (gate)
            {
                foreach (var c in clients)
                    try { c.Shutdown(SocketShutdown.Both); c.Close(); } catch (Exception) { }
                clients.Clear();
            }
        }

        /// <summary>One frame to every connected client; tags 2 and 10 grant token (field 2) to room (field 3),
        /// tag 7 makes its text the token of every room granted so far.</summary>
        public void Send(byte tag, string text)
        {
            var fields = text.Split('|');
            Socket[] all;
            lock (gate)
            {
                if ((tag == 2 || tag == 10) && fields.Length > 2) tokens[fields[2]] = fields[1];
                if (tag == 7) foreach (var room in tokens.Keys.ToList()) tokens[room] = text;
                all = clients.ToArray();
            }
            var bytes = new[] { tag }.Concat(Encoding.UTF8.GetBytes(text)).ToArray();
            foreach (var c in all)
                try { c.Send(bytes); } catch (Exception) { }
            Console.WriteLine($"sent {tag} {text} to {all.Length} client(s)");
        }

        /// <summary>Stands in for the billing service: marks a QR order paid.</summary>
        public void MarkPaid(string orderId)
        {
            lock (gate)
                foreach (var o in MobileOrders.Where(o => o.OrderID == orderId)) o.Paid = true;
        }

        /// <summary>Takes the earliest received frame with this tag not yet taken and returns its text
        /// (for tag 1 the path of the saved file); waits for one, null after timeoutMs.</summary>
        public string WaitFrame(byte tag, int timeoutMs)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (gate)
                while (true)
                {
                    int i = frames.FindIndex(f => f.Tag == tag);
                    if (i >= 0)
                    {
                        var text = frames[i].Text;
                        frames.RemoveAt(i);
                        return text;
                    }
                    var left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return null;
                    Monitor.Wait(gate, left);
                }
        }

        static void Run(ThreadStart work) => new Thread(work) { IsBackground = true }.Start();

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    var s = listener.Accept();
                    lock (gate) { clients.Add(s); Monitor.PulseAll(gate); }
                    Console.WriteLine($"client {s.RemoteEndPoint} connected");
                    Run(() => ReceiveLoop(s));
                }
            }
            catch (Exception) { } // listener closed by Stop
        }

        // Each Receive is one frame, as the client treats it; 1 MB at most. A name frame (tag 0) ends
        // at its first byte 1, which a UTF-8 name never holds: the rest is the content frame (tag 1)
        // that Client.SendFile sends right behind it.
        void ReceiveLoop(Socket s)
        {
            var buf = new byte[1024 * 1024];
            string fileName = "upload.bin";
            void Frame(int start, int end)
            {
                byte tag = buf[start];
                string text;
                if (tag == 1)
                {
                    Directory.CreateDirectory(ReceivedDir);
                    text = Path.Combine(ReceivedDir, fileName);
                    using (var f = File.Create(text)) f.Write(buf, start + 1, end - start - 1);
                    Console.WriteLine($"1 ({end - start - 1} bytes) saved to {text}");
                }
                else
                {
                    text = Encoding.UTF8.GetString(buf, start + 1, end - start - 1);
                    if (tag == 0) fileName = Path.GetFileName(text.Replace('\\', '/')) is var name && name != "" ? name : "upload.bin";
                    Console.WriteLine($"{tag} {text}");
                }
                lock (gate) { frames.Add((tag, text)); Monitor.PulseAll(gate); }
            }
            try
            {
                int n;
                while ((n = s.Receive(buf)) > 0)
                {
                    int split = buf[0] == 0 ? Array.IndexOf(buf, (byte)1, 1, n - 1) : -1;
                    Frame(0, split < 0 ? n : split);
                    if (split >= 0) Frame(split, n);
                }
            }
            catch (Exception) { }
            lock (gate) clients.Remove(s);
            s.Close();
            Console.WriteLine("client disconnected");
        }

        void WebLoop()
        {
            try
            {
                while (true)
                {
                    var ctx = http.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
                }
            }
            catch (Exception) { } // listener closed by Stop
        }

        void Serve(HttpListenerContext ctx)
        {
            try
            {
                var req = ctx.Request;
                string path = req.Url.AbsolutePath.Trim('/');
                if (req.HttpMethod == "GET" && path.StartsWith("qr/") && path.EndsWith(".png"))
                {
                    Reply(ctx, BlankPng, "image/png");
                    return;
                }
                string body = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
                Root reply;
                try { lock (gate) reply = Handle(req.HttpMethod + " " + path, req.QueryString, body, req.Url.Authority); }
                catch (Exception e) { reply = Fail("500", e.Message); }
                Reply(ctx, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply, Json)), "application/json; charset=utf-8");
            }
            catch (Exception e) { Console.WriteLine("web: " + e.Message); }
        }

        static void Reply(HttpListenerContext ctx, byte[] bytes, string type)
        {
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        Root Handle(string call, NameValueCollection q, string body, string host)
        {
            switch (call)
            {
                case "GET commodity":
                    return Rows(Goods.Where(g => Has(g.Name, q["name"]) && Is(g.Sum, q["id"]) && Is(g.Type, q["type"])));
                case "GET commodity/hot":
                    var sold = Sold();
                    return Rows(Goods.Where(g => sold.ContainsKey(g.Sum)).OrderByDescending(g => sold[g.Sum]).Take(10));
                case "GET commodity/type":
                    return Rows(Goods.Select(g => g.Type).Distinct().Select(t => new Root.Data { Type = t }));
                case "GET room":
                    return Room(q);
                case "POST mobileorder":
                {
                    var order = ReadOrder(body, "M", out string error);
                    if (order == null) return Fail("500", error);
                    MobileOrders.Add(order);
                    return new Root { Status = "200", OrderID = order.OrderID, ImgUrl = $"http://{host}/qr/{order.OrderID}.png" };
                }
                case "GET mobileorder":
                    var m = MobileOrders.FirstOrDefault(o => o.OrderID == q["id"]);
                    return m == null ? Fail("404", "没有此订单") : m.Paid ? new Root { Status = "200" } : Fail("201", "未支付");
                case "POST temporder":
                {
                    var order = ReadOrder(body, "T", out string error);
                    if (order == null) return Fail("500", error);
                    TempOrders.Add(order);
                    return new Root { Status = "200", OrderID = order.OrderID };
                }
                case "POST commodity/update":
                    var u = JObject.Parse(body).ToObject<Root.Data>();
                    var goods = Goods.FirstOrDefault(g => g.Sum == u.Sum);
                    if (goods == null) return Fail("404", "没有此商品");
                    foreach (var p in UpdateFields.Select(typeof(Root.Data).GetProperty))
                        if (p.GetValue(u) is string v && v != "") p.SetValue(goods, v);
                    return new Root { Status = "200" };
                default:
                    return Fail("404", "没有此接口");
            }
        }

        // The room's rows when token is the one last granted to roomNum; other parameters named after
        // Root.Datas members filter by exact match.
        Root Room(NameValueCollection q)
        {
            string room = q["roomNum"] ?? "";
            if (!tokens.TryGetValue(room, out string token) || token != q["token"]) return Fail("401", "令牌无效");
            var rows = Rooms.ToList();
            foreach (string key in q.AllKeys.Where(k => k != null && q[k] != ""))
            {
                var p = typeof(Root.Datas).GetProperty(key);
                if (p != null) rows = rows.Where(r => (string)p.GetValue(r) == q[key]).ToList();
            }
            return new Root { Status = "200", datas = rows };
        }

        Order ReadOrder(string body, string prefix, out string error)
        {
            var o = JObject.Parse(body);
            var list = o["goodslist"];
            if (list?.Type == JTokenType.String) list = JToken.Parse((string)list);
            var order = new Order
            {
                RIM = o["RIM"]?.ToString(), pcname = o["pcname"]?.ToString(), salesman = o["salesman"]?.ToString(),
                goodslist = list?.ToObject<List<RShop>>() ?? new List<RShop>(),
            };
            error = order.goodslist.Count == 0 ? "商品列表为空" : null;
            foreach (var line in order.goodslist)
            {
                var g = Goods.FirstOrDefault(x => x.Sum == line.Id);
                if (g == null) error = "没有此商品: " + line.Id;
                else if (!int.TryParse(line.Num, out int num) || num <= 0) error = "数量无效: " + line.Num;
                else order.Price += decimal.Parse(g.SellingPrice, CultureInfo.InvariantCulture) * num;
            }
            if (error != null) return null;
            order.OrderID = prefix + DateTime.Now.ToString("yyyyMMddHHmmss") + (++nextOrder).ToString("D4");
            return order;
        }

        // Quantities sold per goods id: temp orders and paid QR orders.
        Dictionary<string, int> Sold()
        {
            var sold = new Dictionary<string, int>();
            foreach (var line in TempOrders.Concat(MobileOrders.Where(m => m.Paid)).SelectMany(o => o.goodslist))
                sold[line.Id] = (sold.TryGetValue(line.Id, out int n) ? n : 0) + int.Parse(line.Num);
            return sold;
        }

        static Root Rows(IEnumerable<Root.Data> rows) => new Root { Status = "200", data = rows.ToList() };
        static Root Fail(string status, string msg) => new Root { Status = status, Msg = msg };
        static bool Is(string value, string filter) => string.IsNullOrEmpty(filter) || value == filter;
        static bool Has(string value, string filter) => string.IsNullOrEmpty(filter) || (value ?? "").Contains(filter);
    }
}
