// Stand-in for the Windows Firewall COM objects (NetFwTypeLib, "HNetCfg.FwMgr"): the types that
// Interop.NetFwTypeLib.cs names and does not hold, and a firewall manager that keeps the rules it
// is given in memory and lists each one it adds in firewall-standin.log beside the program.
// Nothing on this machine is opened or closed by it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NetFwTypeLib
{
    public enum NET_FW_IP_PROTOCOL_
    {
        NET_FW_IP_PROTOCOL_TCP = 6,
        NET_FW_IP_PROTOCOL_UDP = 17,
        NET_FW_IP_PROTOCOL_ANY = 256
    }

    public enum NET_FW_SCOPE_
    {
        NET_FW_SCOPE_ALL = 0,
        NET_FW_SCOPE_LOCAL_SUBNET = 1,
        NET_FW_SCOPE_CUSTOM = 2
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwProfile
    {
        INetFwOpenPorts GloballyOpenPorts { get; }
    }

    public interface INetFwOpenPorts : IEnumerable
    {
        int Count { get; }

        void Add(INetFwOpenPort port);
    }

    /// <summary>The firewall manager: one rule list for the whole process.</summary>
    public class NetFwMgr : INetFwMgr, INetFwPolicy, INetFwProfile, INetFwOpenPorts
    {
        private static readonly List<INetFwOpenPort> Rules = new List<INetFwOpenPort>();

        public static string LogPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "firewall-standin.log");

        public INetFwPolicy LocalPolicy => this;

        public INetFwProfile CurrentProfile => this;

        public INetFwOpenPorts GloballyOpenPorts => this;

        public int Count
        {
            get { lock (Rules) return Rules.Count; }
        }

        public void Add(INetFwOpenPort port)
        {
            lock (Rules)
            {
                Rules.RemoveAll(x => x.Port == port.Port && x.Protocol == port.Protocol);
                Rules.Add(port);
                File.AppendAllText(LogPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\t{port.Name}\t{port.Protocol}\t{port.Port}\t{port.Scope}\t{(port.Enabled ? "enabled" : "disabled")}{Environment.NewLine}");
            }
        }

        public IEnumerator GetEnumerator()
        {
            lock (Rules) return Rules.ToList().GetEnumerator();
        }
    }

    /// <summary>An open-port rule ("HNetCfg.FWOpenPort").</summary>
    public class NetFwOpenPort : INetFwOpenPort
    {
        public string Name { get; set; }

        public NET_FW_IP_PROTOCOL_ Protocol { get; set; } = NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;

        public int Port { get; set; }

        public NET_FW_SCOPE_ Scope { get; set; }

        public bool Enabled { get; set; } = true;
    }
}
