// Stand-in for the product's SignalR hub of the chat (the SignalR 2 server packages are not served): the
// smallest server speaking the SignalR 2 protocol to Microsoft.AspNet.SignalR.Client over the long polling
// transport (negotiate offers no WebSockets and connect refuses server-sent events, so the client's automatic
// transport falls back to it), on HttpListener. Hub "MyHub": JoinRoom(room) and LeaveRoom(room) add and remove the
// caller in a room (the clinic's client id); each of them and SendNotification(room, user, time) has every member of
// the room called back with AddMessage(user, time), which makes Main reload its messages.
// Start: SignalRHub.exe [prefix (default http://127.0.0.1:5502/)]; the client's URL is the prefix (it adds signalr/).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace SignalRHub
{
    public class Hub : IDisposable
    {
        class Connection
        {
            public readonly List<object> Messages = new List<object>();
            public long Cursor;
            public bool Closed;
        }

        static readonly JavaScriptSerializer json = new JavaScriptSerializer();
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Connection> connections = new Dictionary<string, Connection>();
        readonly Dictionary<string, HashSet<string>> rooms = new Dictionary<string, HashSet<string>>();

        public Hub(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5502/";
            using (new Hub(prefix))
            {
                Console.WriteLine("SignalR (MyHub) em {0}signalr", prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                new Thread(() => Answer(context)) { IsBackground = true }.Start(); // a poll waits for messages
            }
        }

        void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string id = request.QueryString["connectionToken"], answer;
            int status = 200;
            Connection connection = null;
            if (id != null)
                lock (connections)
                    connections.TryGetValue(id, out connection);
            switch (request.Url.Segments.Last().TrimEnd('/'))
            {
                case "negotiate":
                    id = Guid.NewGuid().ToString();
                    lock (connections)
                        connections[id] = new Connection();
                    // Unlike the SignalR 2 server, which offers WebSockets where the host supports
                    // them and issues a protected connection token, this stub always sets
                    // TryWebSockets to false and uses one new GUID as both the token and the
                    // connection id.
                    answer = json.Serialize(new Dictionary<string, object>
                    {
                        ["Url"] = request.Url.AbsolutePath.Substring(0, request.Url.AbsolutePath.LastIndexOf('/')),
                        ["ConnectionToken"] = id,
                        ["ConnectionId"] = id,
                        ["KeepAliveTimeout"] = null,
                        ["DisconnectTimeout"] = 30.0,
                        ["ConnectionTimeout"] = 110.0,
                        ["TryWebSockets"] = false,
                        ["ProtocolVersion"] = request.QueryString["clientProtocol"] ?? "1.5",
                        ["TransportConnectTimeout"] = 5.0,
                        ["LongPollDelay"] = 0.0,
                    });
                    break;
                // The SignalR 2 server also accepts serverSentEvents and foreverFrame on connect;
                // this stub accepts only longPolling and answers any other transport with 400.
                case "connect" when request.QueryString["transport"] != "longPolling":
                    status = 400;
                    answer = "Só longPolling";
                    break;
                case "connect":
                case "reconnect":
                case "poll":
                    answer = connection == null ? null : Poll(connection, request.Url.Segments.Last() == "connect");
                    break;
                // The SignalR 2 server validates the connection token on start; this stub answers
                // started for any request, known connection or not.
                case "start":
                    answer = "{\"Response\":\"started\"}";
                    break;
                case "ping":
                    answer = "{\"Response\":\"pong\"}";
                    break;
                case "send":
                    string body = new StreamReader(request.InputStream).ReadToEnd();
                    string data = body.Split('&').Where(p => p.StartsWith("data=")).Select(p => Uri.UnescapeDataString(p.Substring(5).Replace('+', ' '))).FirstOrDefault();
                    answer = connection == null || data == null ? null : Send(id, json.Deserialize<Dictionary<string, object>>(data));
                    break;
                case "abort":
                    answer = "";
                    if (connection != null) Close(id, connection);
                    break;
                default:
                    answer = null;
                    break;
            }
            if (answer == null)
            {
                status = status == 200 ? 404 : status;
                answer = "";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=UTF-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception) { } // the client went away
        }

        /// <summary>Waits up to the connection timeout for messages and hands them all on.</summary>
        static string Poll(Connection connection, bool connect)
        {
            var answer = new Dictionary<string, object>();
            lock (connection)
            {
                if (!connect)
                    for (DateTime end = DateTime.Now.AddSeconds(100); connection.Messages.Count == 0 && !connection.Closed && DateTime.Now < end;)
                        Monitor.Wait(connection, end - DateTime.Now);
                connection.Cursor += connection.Messages.Count;
                answer["C"] = connection.Cursor.ToString();
                if (connect) answer["S"] = 1;
                if (connection.Closed) answer["D"] = 1;
                answer["M"] = connection.Messages.ToArray();
                connection.Messages.Clear();
            }
            return json.Serialize(answer);
        }

        /// <summary>A hub method called by a client: {"H": hub, "M": method, "A": [arguments], "I": call id}.</summary>
        string Send(string id, Dictionary<string, object> call)
        {
            string[] a = ((IEnumerable)call["A"]).Cast<object>().Select(v => Convert.ToString(v)).ToArray();
            var result = new Dictionary<string, object> { ["I"] = call["I"] };
            switch ((string)call["M"])
            {
                case "JoinRoom":
                case "LeaveRoom":
                case "SendNotification":
                    string[] members;
                    lock (rooms)
                    {
                        if (!rooms.ContainsKey(a[0])) rooms[a[0]] = new HashSet<string>();
                        if ((string)call["M"] == "JoinRoom") rooms[a[0]].Add(id);
                        if ((string)call["M"] == "LeaveRoom") rooms[a[0]].Remove(id);
                        members = rooms[a[0]].ToArray();
                    }
                    // Joining and leaving tell the room's members too, with the caller's connection and no time.
                    var message = new Dictionary<string, object> { ["H"] = call["H"], ["M"] = "AddMessage", ["A"] = a.Length > 2 ? new object[] { a[1], a[2] } : new object[] { id, "" } };
                    foreach (string member in members)
                    {
                        Connection connection;
                        lock (connections)
                            if (!connections.TryGetValue(member, out connection)) continue;
                        lock (connection)
                        {
                            connection.Messages.Add(message);
                            Monitor.PulseAll(connection);
                        }
                    }
                    break;
                default:
                    result["E"] = "Método desconhecido: " + call["M"];
                    break;
            }
            return json.Serialize(result);
        }

        void Close(string id, Connection connection)
        {
            lock (rooms)
                foreach (HashSet<string> room in rooms.Values)
                    room.Remove(id);
            lock (connections)
                connections.Remove(id);
            lock (connection)
            {
                connection.Closed = true;
                Monitor.PulseAll(connection);
            }
        }
    }
}
