/*
 * Starts the print service inside the test process through reflection, as MainService with OnStart
 * and OnStop or as Form1, then talks to it as a client would. Broadcasts go out on UDP through the
 * client's PellelorUdpHelper and the answer is caught on the reply port. Print jobs go over TCP as
 * "msg-length:N" headers followed by N UTF-8 bytes. A merchant counts as known once its folder
 * exists, WriteClientCache gives it a printer, and printed jobs are found as .txt files under the
 * output folder in a subfolder named after that printer. Each test instance gets its own merchant
 * id, so tests do not see one another's files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Pellelor.Tests
{
    /// <summary>
    /// The print service (004) on 127.0.0.1 at its own ports (UDP 5566 in, 5577 out; TCP 31608),
    /// reading the merchant folder and cache.hm that the client writes beside it.
    /// </summary>
    public class PrintServiceTests
    {
        /// <summary>
        /// The name saved as the retail ticket printer, and the folder name printed jobs land in.
        /// </summary>
        private const string Printer = "打印服务测试";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets "ps-" plus 8 hex digits of
        /// its own.
        /// </summary>
        private readonly string _Merchant = "ps-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public PrintServiceTests()
        {
            // 客户端的 .\cache\ 路径以程序目录为当前目录
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>The merchant's settings as SystemSetFrm saves them: printer and report paths.</summary>
        private void WriteClientCache()
        {
            // Saves the cache Base64-encoded at the path the User derives from the merchant id,
            // where the service reads it; ValidateDefault fills the report paths for the given
            // shop name.
            var cache = new Pellelor.Model.PellelorCache();
            cache.Setting.Printer.RetailTicketPrinter = Printer;
            cache.Setting.ReportPath.ValidateDefault("测试商店");
            var user = new Pellelor.Limit.User { MerchantIdentification = _Merchant };
            new Pellelor.Helper.PellelorSerializeHelper().JsonSerialize(cache, user.CachePath, Pellelor.Enums.PellelorEncryptType.Base64);
        }

        /// <summary>The first of these paths that exists, beside the tests or in a folder above them (the build outputs).</summary>
        internal static string Built(params string[] paths)
        {
            // Walks up from the test folder. At each level it tries every path in the given order,
            // so a nearer build wins over a farther one; if none exists, it throws naming the
            // first path.
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string found = paths.Select(p => Path.Combine(d.FullName, p)).FirstOrDefault(File.Exists);
                if (found != null) return found;
            }
            throw new FileNotFoundException(paths[0] + ": build the solution first");
        }

        /// <summary>Pellelor.PrintService.exe: beside the tests, or in 004's build output.</summary>
        private static Assembly Service()
        {
            return Assembly.LoadFrom(Built("Pellelor.PrintService.exe", "004_PellelorPrintService/bin/Release/Pellelor.PrintService.exe", "004_PellelorPrintService/bin/Debug/Pellelor.PrintService.exe"));
        }

        /// <summary>
        /// Holds one service instance for the length of a using block: construction starts its
        /// listeners and Dispose stops them, freeing the ports for the next test.
        /// </summary>
        private sealed class Running : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so the service object exists
            /// when OnStart is invoked.
            /// </summary>
            private readonly object _Service = Activator.CreateInstance(Service().GetType("Pellelor.PrintService.MainService", true));

            public Running()
            {
                Call("OnStart", new object[] { new string[0] });
            }

            private void Call(string name, object[] args)
            {
                // Only instance non-public methods are searched, matching the service's OnStart
                // and OnStop.
                _Service.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_Service, args);
            }

            public void Dispose()
            {
                Call("OnStop", new object[0]);
            }
        }

        /// <summary>Broadcasts through the client's UDP helper and returns the service's answer, or null.</summary>
        private static string Broadcast(string message, int waitMs = 3000)
        {
            // Set on the listener's thread and read only after the wait, whether it was signalled
            // or timed out.
            string reply = null;
            using (var received = new ManualResetEvent(false))
            {
                // The listener on the reply port starts before the broadcast, and the 200 ms pause
                // lets it bind, so a fast answer is not missed.
                var listener = new Pellelor.Helper.PellelorUdpHelper { ListenPort = 5577 };
                listener.OnReceived += (s, e) => { reply = e.Value; received.Set(); };
                Assert.True(listener.StartListen());
                try
                {
                    Thread.Sleep(200);
                    Assert.True(new Pellelor.Helper.PellelorUdpHelper { BroadPort = 5566 }.SendMessage(message));
                    // The wait's result is ignored: a timeout leaves reply null, which the "no
                    // answer" assertions rely on.
                    received.WaitOne(waitMs);
                }
                finally
                {
                    // Stopping in finally frees the reply port for the next Broadcast call.
                    listener.StopListen();
                }
            }
            return reply;
        }

        private static string BroadMessage(string merchant)
        {
            return JsonConvert.SerializeObject(new Pellelor.Helper.PellelorMessage
            {
                MessageType = Pellelor.Helper.PellelorMessageType.Broad,
                Message = new Pellelor.Class.MerchantInfo { MerchantId = merchant }
            });
        }

        /// <summary>
        /// Sends one message as the service reads it ("msg-length:N", then the N bytes) and returns
        /// what came back before the service closed the connection, or null if nothing came.
        /// </summary>
        private static string SendJob(string message, int waitMs = 15000)
        {
            // NoDelay and the 300 ms pause send the header and body in separate segments, so the
            // service must join them across reads; SendTogether covers the opposite case.
            using (var client = new TcpClient("127.0.0.1", 31608) { NoDelay = true })
            {
                NetworkStream stream = client.GetStream();
                byte[] body = Encoding.UTF8.GetBytes(message);
                byte[] header = Encoding.UTF8.GetBytes("msg-length:" + body.Length);
                stream.Write(header, 0, header.Length);
                Thread.Sleep(300);
                stream.Write(body, 0, body.Length);
                // The reply is read until the service closes the connection (Read returns 0) or
                // the timeout raises IOException.
                client.ReceiveTimeout = waitMs;
                var reply = new MemoryStream();
                var buffer = new byte[2048];
                try
                {
                    int n;
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        reply.Write(buffer, 0, n);
                    }
                }
                catch (IOException)
                {
                    // timed out: nothing more came
                }
                // An empty reply becomes null, which is how the tests tell "no answer" from any
                // text.
                return reply.Length == 0 ? null : Encoding.UTF8.GetString(reply.ToArray());
            }
        }

        /// <summary>Sends the messages, each "msg-length:N" and its N bytes, in one write and returns the first answer, or null.</summary>
        private static string SendTogether(params string[] messages)
        {
            // A single Read returns only the first answer, up to 2048 bytes; the 5 s timeout turns
            // silence into null.
            using (var client = new TcpClient("127.0.0.1", 31608) { ReceiveTimeout = 5000 })
            {
                // Two messages give header1 body1 header2 body2 back to back, with nothing between
                // them.
                byte[] all = messages.SelectMany(m =>
                {
                    byte[] body = Encoding.UTF8.GetBytes(m);
                    return Encoding.UTF8.GetBytes("msg-length:" + body.Length).Concat(body);
                }).ToArray();
                client.GetStream().Write(all, 0, all.Length);
                var buffer = new byte[2048];
                try
                {
                    // A connection closed with no data gives "" here, not null, so callers guard
                    // both cases with ?? "".
                    return Encoding.UTF8.GetString(buffer, 0, client.GetStream().Read(buffer, 0, buffer.Length));
                }
                catch (IOException)
                {
                    return null;
                }
            }
        }

        /// <summary>A print job as the service's models read it (PellelorMessage / PellelorActionMessage / PrintInfo).</summary>
        private static string PrintJob(string merchant, object data)
        {
            // Anonymous objects with the property names the service's models bind to; an empty
            // LogoUrl means no logo is looked up.
            return JsonConvert.SerializeObject(new
            {
                MessageType = "action",
                Message = new { MerchantId = merchant, LogoUrl = "", ActionType = "print_report", Message = new { Type = "retailtick", Data = data } }
            });
        }

        private static string[] PrintedJobs()
        {
            // A missing folder gives an empty list, so a count taken before anything was printed
            // is 0.
            string folder = Path.Combine(PrinterStandIn.PngPrinter.OutputFolder, Printer);
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.txt") : new string[0];
        }

        [Fact]
        public void BroadcastIsAnsweredWithTheServiceAddressForAKnownMerchantOnly()
        {
            // Creating the merchant folder alone makes the merchant known for broadcasts; no cache
            // is needed.
            Directory.CreateDirectory(new Pellelor.Limit.User { MerchantIdentification = _Merchant }.MerchantPath);
            using (new Running())
            {
                string reply = Broadcast(BroadMessage(_Merchant));
                Assert.NotNull(reply);
                var answer = JObject.Parse(reply);
                Assert.Equal(_Merchant, (string)answer["MerchantId"]);
                Assert.Equal("127.0.0.1", (string)answer["Ip"]);

                // An unknown merchant and broken JSON both go unanswered; each check waits the
                // full 3 s.
                Assert.Null(Broadcast(BroadMessage("ps-unknown-merchant")));
                Assert.Null(Broadcast("{ not json"));
            }
        }

        [Fact]
        public void PhoneStandInFindsTheServiceAndItsTicketIsPrinted()
        {
            WriteClientCache();
            using (new Running())
            {
                // the shop's phone: broadcast, then the print job by TCP (mono PhoneStandIn.exe print <merchant id>)
                var phone = Process.Start(new ProcessStartInfo("mono", $"\"{Built("stubs/PhoneStandIn/bin/Release/PhoneStandIn.exe")}\" print {_Merchant}") { UseShellExecute = false, RedirectStandardOutput = true });
                string said = phone.StandardOutput.ReadToEnd();
                Assert.True(phone.WaitForExit(20000));
                Assert.Equal(0, phone.ExitCode);
                Assert.Contains("successed_message", said);
                // The ticket code is what follows "ticket: ", the 8 characters skipped by
                // Substring(8).
                string code = said.Split('\n').First(x => x.StartsWith("ticket: ")).Substring(8).Trim();

                string job = null;
                // Printing ends after the phone's reply, so this polls up to 20 s (100 × 200 ms)
                // for a .txt containing the code.
                for (int i = 0; i < 100 && job == null; i++)
                {
                    job = PrintedJobs().FirstOrDefault(f => File.ReadAllText(f).Contains(code));
                    if (job == null) Thread.Sleep(200);
                }
                Assert.NotNull(job);
                string text = File.ReadAllText(job);
                Assert.Contains("纯棉T恤", text);
                Assert.Contains("羊毛围巾", text);
                Assert.Contains("157.00", text);
                // Each job's first page image sits beside its text: the name without ".txt" plus
                // "-1.png".
                Assert.True(File.Exists(job.Substring(0, job.Length - 4) + "-1.png"));

                // 未知商户：拒绝打印
                string refused = SendJob(PrintJob("ps-unknown-merchant", new TorsaZo.Input.RetailTicket()));
                // A job for an unknown merchant is answered with a refusal rather than dropped.
                Assert.Contains("非法用户", refused);
            }
        }

        [Fact]
        public void TicketWithoutOrderInfoIsAnsweredWhenTheMerchantHasALogo()
        {
            WriteClientCache();
            // the logo where the client keeps it: beside cache.hm, named as the LogoUrl's file
            using (var logo = new System.Drawing.Bitmap(8, 8))
            {
                // The logo is written as an 8 × 8 PNG into the merchant's cache folder, the one
                // WriteClientCache wrote cache.hm into.
                logo.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache", _Merchant, "logo.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            using (new Running())
            {
                // A ticket with a null OrderInfo and an empty SourceList must still get a success
                // reply.
                string job = JsonConvert.SerializeObject(new
                {
                    MessageType = "action",
                    Message = new { MerchantId = _Merchant, LogoUrl = "http://127.0.0.1/logo.png", ActionType = "print_report", Message = new { Type = "retailtick", Data = new { OrderInfo = (object)null, SourceList = new object[0] } } }
                });
                // ?? "" turns no answer into a failed Contains rather than a null argument.
                Assert.Contains("successed_message", SendJob(job, 5000) ?? "");
            }
        }

        [Fact]
        public void JobWhoseHeaderArrivesInTheSameReadIsAnswered()
        {
            using (new Running())
            {
                // Header and body arrive in one read, so the service must split the body off from
                // the header.
                string job = PrintJob("ps-unknown-merchant", new TorsaZo.Input.RetailTicket());
                Assert.Contains("非法用户", SendTogether(job) ?? "");
                // two messages coalesced: a broad (dropped without answer), then the job
                Assert.Contains("非法用户", SendTogether(BroadMessage(_Merchant), job) ?? "");
            }
        }

        [Fact]
        public void MalformedMessageIsDroppedWithoutAnswer()
        {
            WriteClientCache();
            // Counts printed jobs first so the check after the run shows nothing new was printed.
            int before = PrintedJobs().Length;
            using (new Running())
            {
                // A truncated body, and a broad message sent over TCP, each get no answer within 3
                // s.
                Assert.Null(SendJob("{ \"MessageType\": \"action\", \"Message\": ", 3000));
                Assert.Null(SendJob(JsonConvert.SerializeObject(new { MessageType = "broad", Message = new { MerchantId = _Merchant } }), 3000));
            }
            Assert.Equal(before, PrintedJobs().Length);
        }

        [Fact]
        public void Form1StartsAndStopsTheSameListeners()
        {
            // The merchant folder makes the broadcast below answerable, as in the MainService
            // test.
            Directory.CreateDirectory(new Pellelor.Limit.User { MerchantIdentification = _Merchant }.MerchantPath);
            var form = (System.Windows.Forms.Form)Activator.CreateInstance(Service().GetType("Pellelor.PrintService.Form1", true));
            form.Show();
            Application.DoEvents();
            try
            {
                string reply = Broadcast(BroadMessage(_Merchant));
                Assert.NotNull(reply);
                var answer = JObject.Parse(reply);
                // Form1's answer uses lower-case keys, merchantId and ip, unlike MainService's
                // reply checked above.
                Assert.Equal(_Merchant, (string)answer["merchantId"]);
                Assert.Equal("127.0.0.1", (string)answer["ip"]);
            }
            finally
            {
                // Closing the form stops its listeners; DoEvents lets the close run before the
                // checks below.
                form.Close();
                Application.DoEvents();
            }
            Assert.Null(Broadcast(BroadMessage(_Merchant)));
            // With the TCP listener gone, connecting fails with SocketException.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 31608).Dispose());
        }
    }
}
