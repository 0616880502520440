/*
 * Sends UTF-8 text as UDP broadcast datagrams, and runs a background thread that raises OnReceived
 * for each non-blank datagram arriving on ListenPort. Both directions read their address from
 * appSettings through SettingAddress. Sending falls back to the broadcast address, and listening
 * falls back to any local address. StartListen first tears down any earlier listener with
 * StopListen, then checks the port with IsPortOccuped before starting the thread. The listener
 * thread stores its socket in ListenSocket so that StopListen, called from another thread, can
 * dispose it.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Pellelor.Helper
{
    public class PellelorUdpHelper
    {
        private int broadPort = 5578;
        private int listenPort = 5567;
        private Thread thread;
        /// <summary>
        /// The listener thread replaces this with its own socket once StartListen runs, and
        /// StopListen sets it to null.
        /// </summary>
        Socket ListenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        public delegate void OnReceiveHandler(object sender, PellelorUdpEventArgs e);

        public event OnReceiveHandler OnReceived;

        public int BroadPort { get => broadPort; set => broadPort = value; }
        public int ListenPort { get => listenPort; set => listenPort = value; }

        /// <summary>
        /// 监听/广播地址：取 .config 的 appSettings[key]（如 127.0.0.1），未设置时用默认地址
        /// </summary>
        internal static IPAddress SettingAddress(string key, IPAddress defaultAddress)
        {
            return IPAddress.TryParse(ConfigurationManager.AppSettings[key], out IPAddress address) ? address : defaultAddress;
        }
        protected Thread Thread { get => thread; }

        /// <summary>
        /// 发送单次广播信息
        /// </summary>
        /// <param name="message"></param>
        public bool SendMessage(string message)
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Each call opens and disposes a fresh socket, so each message goes out as one
                // datagram.
                IPEndPoint ipep = new IPEndPoint(SettingAddress("BroadcastAddress", IPAddress.Broadcast), BroadPort);

                // 组合报文内容
                Byte[] bytes = Encoding.UTF8.GetBytes(message);

                // 发送报文
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                return socket.SendTo(bytes, ipep) != -1;
            }
        }

        /// <summary>
        /// 启动广播监听服务
        /// </summary>
        public bool StartListen()
        {
            // Stopping first matters here: the previous listener's bound socket would otherwise
            // still appear among the active UDP listeners, and the port check below would report
            // the port as occupied.
            StopListen();
            thread = null;
            if (IsPortOccuped(ListenPort))
            {
                return false;
            }
            thread = new Thread(new ThreadStart(() =>
            {
                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    ListenSocket = socket;
                    //绑定端口                                                        
                    IPEndPoint ipep = new IPEndPoint(SettingAddress("ListenAddress", IPAddress.Any), ListenPort);
                    EndPoint tep = (EndPoint)ipep;
                    try
                    {
                        ListenSocket.Bind(ipep);
                    }
                    catch
                    {
                        // A bind failure ends the thread quietly, and by then StartListen has
                        // already returned true.
                        return;
                    }
                    //listenPort 用到这个端口

                    while (true)
                    {
                        //获取穿过来额内容
                        var tbyte = new byte[2048];
                        var length = ListenSocket.ReceiveFrom(tbyte, ref tep);
                        var message = Encoding.UTF8.GetString(tbyte, 0, length);
                        // Whitespace-only datagrams are dropped, so "  hi \r\n" is raised as "hi".
                        // Handlers run on this listener thread, not on the caller's thread.
                        if (!string.IsNullOrWhiteSpace(message.Trim()))
                        {
                            OnReceived?.Invoke(this, new PellelorUdpEventArgs() { Value = message.Trim() });
                        }
                    }
                }
            }))
            {
                // The thread is a background thread so the blocking receive loop does not keep the
                // process alive on exit.
                IsBackground = true
            };
            thread.Start();
            return true;
        }

        /// <summary>
        /// 停止监听
        /// </summary>
        public void StopListen()
        {
            if (ListenSocket?.Connected ?? false)
            {
                ListenSocket?.Disconnect(true);
            }
            Thread.Sleep(100);
            thread?.Abort();
            ListenSocket?.Dispose();
            ListenSocket = null;
        }

        #region 检查端口

        /// <summary>
        /// 检查端口是否被占用
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        internal bool IsPortOccuped(int port)
        {
            var result = false;
            // If the listener table cannot be read, the port is treated as occupied, so
            // StartListen declines to start.
            try
            {
                // Any UDP listener on the port counts, whatever local address it is bound to.
                var ipEndPoints = IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners();
                foreach (var item in ipEndPoints)
                {
                    if (item.Port == port)
                    {
                        result = true;
                        break;
                    }
                }
            }
            catch
            {
                //可能会出错,禁用udp服务了
                return true;
            }
            return result;
        }

        #endregion
    }

    public class PellelorUdpEventArgs
    {
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string Value { get; set; } = "";
    }
}
