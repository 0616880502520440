// Stand-in for the shop's phone app (a device). It has two uses here:
// - inventory: it counts goods by bar code and sends the count to the PC's inventory page. Like the
//   app, it asks on UDP who serves the merchant (the PC's PellelorReceiveMobileHelper listens on
//   ListenAddress:5567 and answers to BroadcastAddress:5578), then sends one count
//   (Model/InventoryData in an "inventory_data" action) over TCP to port 31609.
// - print: it finds the print service (004) the same way (the service listens on ListenAddress:5566
//   and answers to BroadcastAddress:5577 with its Ip) and sends it one print job, a retail ticket of
//   two lines (PrintInfo { Type "retailtick", Data RetailTicket } in a "print_report" action), over
//   TCP to port 31608.
// Each TCP message is announced by "msg-length:N" before it; the PC's reply is printed.
// usage: mono PhoneStandIn.exe <merchant id> <bar code> <qty> [title]
//        mono PhoneStandIn.exe print <merchant id>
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
        // the PC's address (ListenAddress: the answer's Ip is the PC's own) and this phone's (BroadcastAddress)
        private static readonly IPAddress pc = IPAddress.Parse(ConfigurationManager.AppSettings["ListenAddress"] ?? "127.0.0.1");
        private static readonly IPAddress own = IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"] ?? "127.0.0.1");

        private static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "print")
            {
                return Print(args[1]);
            }
            if (args.Length < 3 || !int.TryParse(args[2], out int qty))
            {
                Console.Error.WriteLine("usage: mono PhoneStandIn.exe <merchant id> <bar code> <qty> [title]\n       mono PhoneStandIn.exe print <merchant id>");
                return 1;
            }
            if (!Find(args[0], 5567, 5578))
            {
                return 2;
            }
            var data = new JObject
            {
                ["Title"] = args.Length > 3 ? args[3] : "手机盘点",
                ["Personnel"] = "手机",
                ["ProductCodeList"] = new JArray(new JObject { ["ProductCode"] = args[1], ["Qty"] = qty })
            };
            Send(Action(args[0], "inventory_data", data), 31609);
            return 0;
        }

        /// <summary>The print use: one retail ticket of two lines to the print service.</summary>
        private static int Print(string merchant)
        {
            if (!Find(merchant, 5566, 5577))
            {
                return 2;
            }
            var lines = new JArray(Line("P001", "纯棉T恤", 2, 49M), Line("P002", "羊毛围巾", 1, 59M));
            decimal total = 0;
            foreach (JToken line in lines)
            {
                total += (decimal)line["Amount"];
            }
            var ticket = new JObject
            {
                ["OrderInfo"] = new JObject
                {
                    ["Code"] = "LS" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                    ["Store"] = "一号门店",
                    ["Saler"] = "手机",
                    ["TotalPayment"] = total,
                    ["Payment"] = total,
                    ["Cash"] = total,
                    ["PrintDateTime"] = DateTime.Now
                },
                ["SourceList"] = lines
            };
            Console.WriteLine("ticket: " + ticket["OrderInfo"]["Code"]);
            Send(Action(merchant, "print_report", new JObject { ["Type"] = "retailtick", ["Data"] = ticket }), 31608);
            return 0;
        }

        private static JObject Line(string no, string commodity, int qty, decimal price)
        {
            return new JObject { ["No"] = no, ["Commodity"] = commodity, ["Qty"] = qty, ["RetailPrice"] = price, ["Amount"] = qty * price };
        }

        private static JObject Action(string merchant, string actionType, JObject inner)
        {
            return new JObject
            {
                ["MessageType"] = "action",
                ["Message"] = new JObject { ["MerchantId"] = merchant, ["ActionType"] = actionType, ["Message"] = inner }
            };
        }

        /// <summary>Asks {"MessageType":"broad","Message":{"MerchantId":...}} on askPort and waits for the answer on answerPort.</summary>
        private static bool Find(string merchant, int askPort, int answerPort)
        {
            using (var udp = new UdpClient(new IPEndPoint(own, answerPort)))
            {
                udp.Client.ReceiveTimeout = 5000;
                byte[] ask = Encoding.UTF8.GetBytes(new JObject { ["MessageType"] = "broad", ["Message"] = new JObject { ["MerchantId"] = merchant } }.ToString());
                udp.Send(ask, ask.Length, new IPEndPoint(pc, askPort));
                try
                {
                    IPEndPoint from = null;
                    Console.WriteLine("PC: " + Encoding.UTF8.GetString(udp.Receive(ref from)));
                    return true;
                }
                catch (SocketException)
                {
                    Console.Error.WriteLine("no PC answered for merchant " + merchant);
                    return false;
                }
            }
        }

        /// <summary>Sends "msg-length:N", then the message, to the PC's port and prints its reply.</summary>
        private static void Send(JObject message, int port)
        {
            byte[] body = Encoding.UTF8.GetBytes(message.ToString(Newtonsoft.Json.Formatting.None));
            using (var tcp = new TcpClient())
            {
                tcp.Connect(new IPEndPoint(pc, port));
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
        }
    }
}
