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
            var limits = new PellelorLimits();
            limits.ValidateDefault(LimitRoleType.Purchase);
            Assert.True(limits.PurchaseSell.Enabled);
            Assert.True(limits.PurchaseSell.Edit.Created);
            Assert.True(limits.PurchaseSell.Print.AllowPrint);

            limits.ValidateDefault(LimitRoleType.HumanResources);
            Assert.False(limits.PurchaseSell.Enabled);
            Assert.False(limits.PurchaseSell.Edit.Created);

            limits.SetIsEnabledAllLimit(true);
            Assert.True(limits.PurchaseSell.Enabled);
            Assert.True(limits.PurchaseSell.Edit.Deleted);
            Assert.True(limits.PurchaseSell.Print.AllowExport);

            Com.Limit = null;
            Assert.NotNull(Com.Limit);
        }

        [Fact]
        public void UpdateDownloadsOnlyNewerPackagesOfANewerVersion()
        {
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

            Assert.Empty(new GallaDorHelper(server, server).DownLoadList);
            Assert.Equal(2, new GallaDorHelper(null, server).DownLoadList.Count);
        }

        [Fact]
        public void SerializedFilesRoundTripInEachEncryptType()
        {
            var dir = Path.Combine(Path.GetTempPath(), "pellelor-ser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var value = new GallaDorInfo { Version = "2.3.4.5", Description = "更新说明" };
            foreach (var type in new Dictionary<string, PellelorEncryptType> { ["None"] = PellelorEncryptType.None, ["Encrypt"] = PellelorEncryptType.Encrypt })
            {
                var path = Path.Combine(dir, type.Key + ".hm");
                new PellelorSerializeHelper().JsonSerialize(value, path, type.Value);
                Assert.Equal("更新说明", new PellelorSerializeHelper().JsonDeserialize<GallaDorInfo>(path, type.Value).Description);
            }
            Assert.Contains("2.3.4.5", File.ReadAllText(Path.Combine(dir, "None.hm")));
            Assert.DoesNotContain("2.3.4.5", File.ReadAllText(Path.Combine(dir, "Encrypt.hm")));
            Assert.Null(new PellelorSerializeHelper().JsonDeserialize<GallaDorInfo>(Path.Combine(dir, "missing.hm"), PellelorEncryptType.Encrypt));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void UpdatePackageIsExtractedIntoAFolderBesideIt()
        {
            var dir = Path.Combine(Path.GetTempPath(), "pellelor-zip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "src", "sub"));
            File.WriteAllText(Path.Combine(dir, "src", "a.txt"), "甲");
            File.WriteAllText(Path.Combine(dir, "src", "sub", "b.txt"), "乙");
            var zip = Path.Combine(dir, "pack.zip");

            new PellelorZipHelper().Zips(new Dictionary<string, string> { [Path.Combine(dir, "src", "a.txt")] = "a.txt", [Path.Combine(dir, "src", "sub", "b.txt")] = "sub/b.txt" }, zip);
            Assert.True(new PellelorZipHelper().Extract(zip, zip));

            var files = Directory.GetFiles(Path.Combine(dir, "pack"), "*.txt", SearchOption.AllDirectories).Select(File.ReadAllText).OrderBy(x => x).ToList();
            Assert.Equal(new[] { "乙", "甲" }.OrderBy(x => x), files);
            Assert.False(new PellelorZipHelper().Extract(Path.Combine(dir, "none.zip"), zip));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void BatchPriceFormulaRunsAndAMalformedOneGivesZero()
        {
            using (var script = new PellelorScript(PellelorScriptType.BatchStockPrice, "[计算结果]=[进价]*1.5;"))
            {
                Assert.Equal(15.00m, script.CalculateStockPrice(false, 0, false, 10m, "", ""));
                Assert.Equal(18.00m, script.CalculateStockPrice(true, 8, true, 10.5m, "", ""));
            }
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
            int before = new NetFwMgr().Count;
            helper.NetFwAddPorts("本地数据服务", 45567, "upd");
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
            var now = new PellelorTimeHelper().getLocalTime();
            Assert.InRange((now - DateTime.Now).TotalSeconds, -5, 5);
            Assert.False(new PellelorTimeHelper().setLocalTime(new DateTime(2000, 1, 1)));
            Assert.Empty(GallaDorHelper.GetAllDesktopWindows());
            Assert.False(GallaDorHelper.FindProcess("gallador"));
        }
    }
}
