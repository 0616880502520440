using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Pellelor.Tests
{
    /// <summary>
    /// Starts the web-service stand-in on 127.0.0.1 (the port that App.config's Domain names) with a
    /// fresh data folder, and stops it after the tests of the collection.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>The port of the Domain setting in App.config.</summary>
        public static readonly int Port = new Uri(System.Configuration.ConfigurationManager.AppSettings["Domain"]).Port;

        private readonly Process _Process;

        public string DataDir { get; } = Path.Combine(Path.GetTempPath(), "pellelor-tests-" + Guid.NewGuid().ToString("N"));

        public ServerFixture()
        {
            // Mono: the first HttpUtility.UrlEncode that needs its encoder reads System.Web's config, which empties
            // AppSettings of this (child) AppDomain, and with it the stand-in's address; an encoder set first is used as is
            var encoder = Type.GetType("System.Web.Util.HttpEncoder, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            encoder.GetProperty("Current").SetValue(null, Activator.CreateInstance(encoder));
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string exe = null;
            for (var d = new DirectoryInfo(dir); d != null && exe == null; d = d.Parent)
            {
                foreach (var config in new[] { "Release", "Debug" })
                {
                    var candidate = Path.Combine(d.FullName, "stubs", "PellelorServer", "bin", config, "PellelorServer.exe");
                    if (exe == null && File.Exists(candidate)) exe = candidate;
                }
            }
            if (exe == null) throw new FileNotFoundException("PellelorServer.exe: build the solution first");
            // Its output is read and dropped, so the stand-in never holds the test run's own output open.
            _Process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {Port} \"{DataDir}\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            _Process.OutputDataReceived += (s, e) => { };
            _Process.ErrorDataReceived += (s, e) => { };
            _Process.BeginOutputReadLine();
            _Process.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("the web-service stand-in did not start");
        }

        public void Dispose()
        {
            try { _Process.Kill(); _Process.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    // Each module's job tests get a stand-in of their own, started on fresh data, so no module sees
    // what another one stored (the collections run one after another).
    [CollectionDefinition("start")] public class StartServer : ICollectionFixture<ServerFixture> { }
    [CollectionDefinition("supplier")] public class SupplierServer : ICollectionFixture<ServerFixture> { }
    [CollectionDefinition("sale")] public class SaleServer : ICollectionFixture<ServerFixture> { }
    [CollectionDefinition("depot")] public class DepotServer : ICollectionFixture<ServerFixture> { }
    [CollectionDefinition("customer")] public class CustomerServer : ICollectionFixture<ServerFixture> { }
    [CollectionDefinition("financial")] public class FinancialServer : ICollectionFixture<ServerFixture> { }
    [CollectionDefinition("human")] public class HumanServer : ICollectionFixture<ServerFixture> { }
}
