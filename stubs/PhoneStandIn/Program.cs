// Stand-in for the shop's phone app (a device): it counts goods by bar code and sends the count to
// the PC's inventory page. Like the app, it asks on UDP who serves the merchant (the PC's
// PellelorReceiveMobileHelper listens on ListenAddress:5567 and answers to BroadcastAddress:5578),
// then sends one count (Model/InventoryData in an "inventory_data" action) over TCP to port 31609,
// announced by "msg-length:N" before the message, and prints the PC's reply.
// usage: mono PhoneStandIn.exe <merchant id> <bar code> <qty> [title]
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace PhoneStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 3 || !int.TryParse(args[2], out int qty))
            {
                Console.Error.WriteLine("usage: mono PhoneStandIn.exe <merchant id> <bar code> <qty> [title]");
                return 1;
            }
            IPAddress pc = IPAddress.Parse(ConfigurationManager.AppSettings["ListenAddress"] ?? "127.0.0.1");
            IPAddress own = IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"] ?? "127.0.0.1");

            // 1. find the PC: {"MessageType":"broad","Message":{"MerchantId":...}} and wait for its answer
            using (var udp = new UdpClient(new IPEndPoint(own, 5578)))
            {
                udp.Client.ReceiveTimeout = 5000;
                byte[] ask = Encoding.UTF8.GetBytes(new JObject { ["MessageType"] = "broad", ["Message"] = new JObject { ["MerchantId"] = args[0] } }.ToString());
                udp.Send(ask, ask.Length, new IPEndPoint(pc, 5567));
                try
                {
                    IPEndPoint from = null;
                    Console.WriteLine("PC: " + Encoding.UTF8.GetString(udp.Receive(ref from)));
                }
                catch (SocketException)
                {
                    Console.Error.WriteLine("no PC answered for merchant " + args[0]);
                    return 2;
                }
            }

            // 2. send the count to the PC's listener (ListenAddress; the announced address is the PC's own)
            var data = new JObject
            {
                ["Title"] = args.Length > 3 ? args[3] : "手机盘点",
                ["Personnel"] = "手机",
                ["ProductCodeList"] = new JArray(new JObject { ["ProductCode"] = args[1], ["Qty"] = qty })
            };
            var message = new JObject
            {
                ["MessageType"] = "action",
                ["Message"] = new JObject { ["MerchantId"] = args[0], ["ActionType"] = "inventory_data", ["Message"] = data }
            };
            byte[] body = Encoding.UTF8.GetBytes(message.ToString(Newtonsoft.Json.Formatting.None));
            using (var tcp = new TcpClient())
            {
                tcp.Connect(new IPEndPoint(pc, 31609));
                NetworkStream stream = tcp.GetStream();
                byte[] head = Encoding.UTF8.GetBytes("msg-length:" + body.Length);
                stream.Write(head, 0, head.Length);
                Thread.Sleep(300);
                stream.Write(body, 0, body.Length);
                stream.ReadTimeout = 10000;
                var reply = new byte[4096];
                int read = stream.Read(reply, 0, reply.Length);
                Console.WriteLine("reply: " + Encoding.UTF8.GetString(reply, 0, read));
            }
            return 0;
        }
    }
}
