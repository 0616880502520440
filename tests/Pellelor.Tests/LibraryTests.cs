/*
 * Checks the library helpers one at a time: role permissions, the update helper's choice of
 * packages, download errors, TCP message framing, error boxes, encrypted serialization, the full
 * update install, price scripts, firewall rules and time calls. Most tests build their own helper
 * and assert on what it returns, raises or writes. The TCP test and the install test open sockets
 * and start processes, so they need their ports and the ServerFixture free. The install test also
 * sets Environment.CurrentDirectory so that the relative "upd" folder resolves beside the test
 * binaries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NetFwTypeLib;
using Pellelor.Class;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Limit.Enum;
using Xunit;

namespace Pellelor.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void PermissionsFollowTheRoleAttributesAndTheBossSwitch()
        {
            // ValidateDefault resets the flags for the given role, so the second call switches
            // PurchaseSell back off after the first switched it on.
            var limits = new PellelorLimits();
            limits.ValidateDefault(LimitRoleType.Purchase);
            Assert.True(limits.PurchaseSell.Enabled);
            Assert.True(limits.PurchaseSell.Edit.Created);
            Assert.True(limits.PurchaseSell.Print.AllowPrint);

            limits.ValidateDefault(LimitRoleType.HumanResources);
            Assert.False(limits.PurchaseSell.Enabled);
            Assert.False(limits.PurchaseSell.Edit.Created);

            // The boss switch sets every flag checked here, including Deleted and AllowExport,
            // whichever role was applied last.
            limits.SetIsEnabledAllLimit(true);
            Assert.True(limits.PurchaseSell.Enabled);
            Assert.True(limits.PurchaseSell.Edit.Deleted);
            Assert.True(limits.PurchaseSell.Print.AllowExport);

            // The getter supplies an object in place of null, so code reading Com.Limit after a
            // reset gets no null.
            Com.Limit = null;
            Assert.NotNull(Com.Limit);
        }

        [Fact]
        public void UpdateDownloadsOnlyNewerPackagesOfANewerVersion()
        {
            // The local install has Main and CommonDLL both at 1.0.0.0.
            var local = new GallaDorInfo { Version = "1.0.0.0", UpdateVersion = new List<GallaDorVersion>
            {
                new GallaDorVersion { ProjectType = PellelorProjectType.Main, Version = "1.0.0.0", Url = "http://127.0.0.1/main-1.0.zip" },
                new GallaDorVersion { ProjectType = PellelorProjectType.CommonDLL, Version = "1.0.0.0", Url = "http://127.0.0.1/common-1.0.zip" },
            } };
            var server = new GallaDorInfo { Version = "1.1.0.0", UpdateVersion = new List<GallaDorVersion>
            {
                new GallaDorVersion { ProjectType = PellelorProjectType.Main, Version = "1.1.0.0", Url = "http://127.0.0.1/main-1.1.zip" },
                new GallaDorVersion { ProjectType = PellelorProjectType.CommonDLL, Version = "1.0.0.0", Url = "http://127.0.0.1/common-1.0.zip" },
            } };

            var helper = new GallaDorHelper(local, server);
            var download = Assert.Single(helper.DownLoadList);
            Assert.Equal("http://127.0.0.1/main-1.1.zip", download.Key);
            Assert.Equal(Path.Combine(".\\cach", "1.1.0.0\\main-1.1.zip"), download.Value);

            // Identical infos give nothing to download, while a null local info counts every
            // server package as new, giving both entries here.
            Assert.Empty(new GallaDorHelper(server, server).DownLoadList);
            Assert.Equal(2, new GallaDorHelper(null, server).DownLoadList.Count);
        }

        [Fact]
        public void DownloadBatchWithAFailingItemStillCompletes()
        {
            // The one URL in the batch cannot be fetched, so the test passes only if OnError fires
            // and OnCompleted still fires after it.
            var helper = new PellelorDownLoadHelper();
            using (var failed = new System.Threading.ManualResetEvent(false))
            using (var completed = new System.Threading.ManualResetEvent(false))
            {
                helper.OnError += (s, e) => failed.Set();
                helper.OnCompleted += (s, e) => completed.Set();
                helper.Download(new Dictionary<string, string> { ["http://127.0.0.1:1/missing.zip"] = Path.Combine(Path.GetTempPath(), "pellelor-missing.zip") });
                // The events are set on the helper's own threads, so the test blocks on the wait
                // handles: up to 10 s for the error, then 5 s for completion.
                Assert.True(failed.WaitOne(10000));
                Assert.True(completed.WaitOne(5000));
            }
        }

        [Fact]
        public void TcpMessagesArrivingWithTheirHeaderInOneReadAreEachDelivered()
        {
            // The client below connects to this same port, so it must be free when the test runs.
            var helper = new PellelorTcpHelper { ListenPort = 31619 };
            var received = new List<string>();
            // Messages arrive on the helper's thread, so adds are locked against the reads of
            // received.Count in the loop below.
            helper.OnReceivedMessage += (s, e) => { lock (received) received.Add(e.Message); };
            helper.Start();
            try
            {
                using (var tcp = new System.Net.Sockets.TcpClient("127.0.0.1", 31619))
                {
                    // two messages, each "msg-length:N" and its N bytes, written at once
                    byte[] all = new[] { "{\"n\":1}", "{\"n\":\"二\"}" }.SelectMany(m =>
                    {
                        // N counts UTF-8 bytes, not characters: {"n":"二"} is 10 characters but 12
                        // bytes, because 二 takes 3 bytes, so its header is msg-length:12.
                        byte[] body = System.Text.Encoding.UTF8.GetBytes(m);
                        return System.Text.Encoding.UTF8.GetBytes("msg-length:" + body.Length).Concat(body);
                    }).ToArray();
                    // One write of both frames lets the helper read headers and bodies together,
                    // so it must split them by the lengths and deliver two messages in order.
                    tcp.GetStream().Write(all, 0, all.Length);
                    // Polls up to 5 s (50 × 100 ms) for both messages before comparing.
                    for (int i = 0; i < 50 && received.Count < 2; i++) System.Threading.Thread.Sleep(100);
                    Assert.Equal(new[] { "{\"n\":1}", "{\"n\":\"二\"}" }, received);
                }
            }
            finally
            {
                // Stop runs in finally so the listening port is released even when an assertion
                // fails.
                helper.Stop();
            }
        }

        [Fact]
        public void ErrorForAControlWithoutAWindowHandleIsShownWithoutWaitingForOne()
        {
            // The owner is a new Control that is never shown, so it has no window handle when
            // showMessage gets it.
            var response = new Pellelor.Web.PellelorResponse { Code = PellelorWebError.Failed, Message = "查询失败" };
            var owner = new System.Windows.Forms.Control();
            int shown = 0;
            // on a thread of its own, so a wait for a handle that never comes cannot stop the test run
            var thread = new System.Threading.Thread(() =>
            {
                // ModalCloser's timer runs on this thread's message loop and closes the box, so
                // showMessage returns. Closed == 1 proves exactly one box was shown.
                using (var closer = new ModalCloser())
                {
                    response.showMessage(owner);
                    shown = closer.Closed;
                }
            }) { IsBackground = true };
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(10000));
            Assert.Equal(1, shown);
        }

        [Fact]
        public void SerializedFilesRoundTripInEachEncryptType()
        {
            // A GUID folder keeps runs apart; it is deleted only if every assertion passes.
            var dir = Path.Combine(Path.GetTempPath(), "pellelor-ser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var value = new GallaDorInfo { Version = "2.3.4.5", Description = "更新说明" };
            // Each type writes then reads back the same file, and the non-ASCII Description must
            // survive the round trip.
            foreach (var type in new Dictionary<string, PellelorEncryptType> { ["None"] = PellelorEncryptType.None, ["Encrypt"] = PellelorEncryptType.Encrypt })
            {
                var path = Path.Combine(dir, type.Key + ".hm");
                new PellelorSerializeHelper().JsonSerialize(value, path, type.Value);
                Assert.Equal("更新说明", new PellelorSerializeHelper().JsonDeserialize<GallaDorInfo>(path, type.Value).Description);
            }
            // With None the version is readable in the file; with Encrypt it does not appear in
            // plain text.
            Assert.Contains("2.3.4.5", File.ReadAllText(Path.Combine(dir, "None.hm")));
            Assert.DoesNotContain("2.3.4.5", File.ReadAllText(Path.Combine(dir, "Encrypt.hm")));
            // A missing file makes JsonDeserialize return null rather than throw.
            Assert.Null(new PellelorSerializeHelper().JsonDeserialize<GallaDorInfo>(Path.Combine(dir, "missing.hm"), PellelorEncryptType.Encrypt));
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The start's update (Program.Main): the stand-in's offer (README: offer/ copied into its data folder) is
        /// downloaded, extracted and installed into upd/ by GallaDorHelper with Program's handlers, which then start
        /// the updater stand-in; its file version stays below the offer, so 在线更新 asks to restart.
        /// </summary>
        [Fact]
        public void StartDownloadsTheOfferedUpdateInstallsItAndStartsTheUpdater()
        {
            // The relative "upd" paths below resolve against the test binaries' folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            using (var server = new ServerFixture())
            {
                // The package path is the zip, so ".." twice climbs from the file to offer/, where
                // UpdateInfo.json sits, and the copy overwrites any older one.
                string package = PrintServiceTests.Built("stubs/GallaDorUpdater/bin/Release/offer/update/gallador.zip");
                Directory.CreateDirectory(Path.Combine(server.DataDir, "update"));
                File.Copy(package, Path.Combine(server.DataDir, "update", "gallador.zip"));
                File.Copy(Path.Combine(package, "..", "..", "UpdateInfo.json"), Path.Combine(server.DataDir, "UpdateInfo.json"), true);
                try
                {
                    // The update info comes from the running server through the same query the
                    // client uses, not from the copied file.
                    var info = Pellelor.Db.Utils.PellelorResponseExtensions.deserializeObject<GallaDorInfo>(new Pellelor.Db.Data.Systems().QueryUpdateInfo().Value);
                    // With no local info, every offered package is downloaded, which here is the
                    // one zip at the fixture's port.
                    var helper = new GallaDorHelper(null, info);
                    Assert.Equal($"http://127.0.0.1:{ServerFixture.Port}/update/gallador.zip", Assert.Single(helper.DownLoadList).Key);
                    // CreateDelegate binds Program's static handlers by name; a name or signature
                    // that does not match the delegate type throws here.
                    var program = typeof(MainForm).Assembly.GetType("Pellelor.Program", true);
                    helper.OnDownloadCompleted += (GallaDorHelper.OnDownloadCompleteHandler)Delegate.CreateDelegate(typeof(GallaDorHelper.OnDownloadCompleteHandler), program, "UpdateHelper_OnDownloadCompleted");
                    helper.OnExtracted += (GallaDorHelper.OnExtractedHandler)Delegate.CreateDelegate(typeof(GallaDorHelper.OnExtractedHandler), program, "UpdateHelper_OnExtracted");
                    helper.OnUpdated += (GallaDorHelper.OnUpdatedHandler)Delegate.CreateDelegate(typeof(GallaDorHelper.OnUpdatedHandler), program, "UpdateHelper_OnUpdated");
                    // DownLoad returns before the work ends. Completion shows only as the log that
                    // the started updater writes into upd/.
                    helper.DownLoad();

                    string log = Path.Combine("upd", "gallador-standin.log");
                    // Waits up to 30 s (150 × 200 ms) for the log, then 1 s more so its writing
                    // finishes before it is read.
                    for (int i = 0; i < 150 && !File.Exists(log); i++) System.Threading.Thread.Sleep(200);
                    System.Threading.Thread.Sleep(1000);
                    string said = File.ReadAllText(log);
                    Assert.Contains("with: pellelor_shell", said);
                    Assert.Contains("\"Version\": \"1.1.0.0\"", said);
                    Assert.True(new Version(System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine("upd", "gallador.exe")).FileVersion) < new Version(info.Version));
                }
                finally
                {
                    // upd/ is removed in finally so a later run starts without an installed copy.
                    if (Directory.Exists("upd")) Directory.Delete("upd", true);
                }
            }
        }

        [Fact]
        public void BatchPriceFormulaRunsAndAMalformedOneGivesZero()
        {
            // The formula sets the result to the purchase price times 1.5: 10 gives 15.00.
            using (var script = new PellelorScript(PellelorScriptType.BatchStockPrice, "[计算结果]=[进价]*1.5;"))
            {
                Assert.Equal(15.00m, script.CalculateStockPrice(false, 0, false, 10m, "", ""));
                // 10.5 × 1.5 would be 15.75, yet 18.00 is expected, so the first three arguments
                // change the result.
                Assert.Equal(18.00m, script.CalculateStockPrice(true, 8, true, 10.5m, "", ""));
            }
            // The malformed formula raises an error box, which ModalCloser closes, and the
            // calculation returns 0.
            using (var closer = new ModalCloser())
            using (var broken = new PellelorScript(PellelorScriptType.BatchStockPrice, "[计算结果]=[进价]*;"))
            {
                Assert.Equal(0.00m, broken.CalculateStockPrice(false, 0, false, 10m, "", ""));
            }
        }

        [Fact]
        public void FirewallRulesAreAddedOncePerPortAndProtocol()
        {
            var helper = new PellelorFireWallHelper();
            // Counts rules before adding, so rules left by earlier runs do not affect the check.
            int before = new NetFwMgr().Count;
            helper.NetFwAddPorts("本地数据服务", 45567, "upd");
            // The same port and protocol added twice yields one rule, so three calls add two:
            // "upd" maps to UDP and "tcp" to TCP.
            helper.NetFwAddPorts("本地数据服务", 45567, "upd");
            helper.NetFwAddPorts("本地数据服务", 41609, "tcp");
            var rules = new NetFwMgr().Cast<INetFwOpenPort>().ToList();
            Assert.Equal(before + 2, rules.Count);
            Assert.Contains(rules, x => x.Port == 45567 && x.Protocol == NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP);
            Assert.Contains(rules, x => x.Port == 41609 && x.Protocol == NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
            Assert.Contains("41609", File.ReadAllText(NetFwMgr.LogPath));
        }

        [Fact]
        public void WindowsCallsRunThroughTheNativeStandIn()
        {
            // The local time read back must be within 5 s of DateTime.Now.
            var now = new PellelorTimeHelper().getLocalTime();
            Assert.InRange((now - DateTime.Now).TotalSeconds, -5, 5);
            // Setting the clock returns false here, the window list is empty, and no process is
            // reported for "gallador".
            Assert.False(new PellelorTimeHelper().setLocalTime(new DateTime(2000, 1, 1)));
            Assert.Empty(GallaDorHelper.GetAllDesktopWindows());
            Assert.False(GallaDorHelper.FindProcess("gallador"));
        }
    }
}
