/*
 * Opens a local firewall port through the firewall manager interfaces. Nothing is added when the
 * current profile already lists an open port with the same port and protocol.
 */
using NetFwTypeLib;

namespace Pellelor.Helper
{
    /// <summary>
    /// 防火墙端口规则
    /// </summary>
    public class PellelorFireWallHelper
    {
        /// <summary>
        /// 添加端口规则；同端口同协议的规则已存在时不再添加
        /// </summary>
        /// <param name="name">规则名称</param>
        /// <param name="port">端口</param>
        /// <param name="protocol">"tcp"，其它按 UDP</param>
        public void NetFwAddPorts(string name, int port, string protocol)
        {
            // Windows 上是 COM 类 HNetCfg.FwMgr / HNetCfg.FWOpenPort；Mono 没有 COM，这里创建其替身
            INetFwMgr netFwMgr = new NetFwMgr();
            INetFwOpenPort objPort = new NetFwOpenPort
            {
                Name = name,
                Port = port,
                Protocol = protocol.ToLower() == "tcp" ? NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP : NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP,
                Scope = NET_FW_SCOPE_.NET_FW_SCOPE_ALL,
                Enabled = true
            };
            // The match ignores the rule name. A second call with a new name but the same port and
            // protocol adds nothing.
            foreach (INetFwOpenPort item in netFwMgr.LocalPolicy.CurrentProfile.GloballyOpenPorts)
            {
                if (item.Port == objPort.Port && item.Protocol == objPort.Protocol)
                {
                    return;
                }
            }
            netFwMgr.LocalPolicy.CurrentProfile.GloballyOpenPorts.Add(objPort);
        }
    }
}
