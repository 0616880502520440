/*
 * Sends and receives UTF-8 text over UDP. SendMessage broadcasts one datagram to BroadPort, and
 * StartListen runs a background thread bound to ListenPort that raises OnReceived for each
 * non-blank datagram. The appSettings keys "BroadcastAddress" and "ListenAddress" can override the
 * target and bind addresses. Each call reads the ports when it runs, so set them before calling.
 * OnReceived handlers run on the listener thread, not on the caller's thread.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Pellelor.PrintService.Helper
{
    public class PellelorUdpHelper
    {
        public delegate void OnReceiveHandler(object sender, PellelorUdpEventArgs e);

        public event OnReceiveHandler OnReceived;

        private int broadPort = 5577;
        private int listenPort = 5566;

        private Thread thread;

        public int BroadPort
        {
            get => broadPort;
            set => broadPort = value;
        }

        public int ListenPort
        {
            get => listenPort;
            set => listenPort = value;
        }

        protected Thread Thread { get => thread; }

        /// <summary>
        /// 监听/广播地址：取 .config 的 appSettings[key]（如 127.0.0.1），未设置时用默认地址
        /// </summary>
        internal static IPAddress SettingAddress(string key, IPAddress defaultAddress)
        {
            // A missing key or any value that doesn't parse as an IP address falls back to
            // defaultAddress.
            return IPAddress.TryParse(ConfigurationManager.AppSettings[key], out IPAddress address) ? address : defaultAddress;
        }

        public bool SendMessage(string message)
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                IPEndPoint ep = new IPEndPoint(SettingAddress("BroadcastAddress", IPAddress.Broadcast), BroadPort);
                byte[] _buffer = Encoding.UTF8.GetBytes(message);
                // The socket must have the Broadcast option set before it sends to a broadcast
                // address.
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                int n = socket.SendTo(_buffer, ep);
                return (n != -1);
            }
        }

        public void StartListen()
        {
            // Calling StartListen again replaces the running listener: the old thread is aborted
            // before the new one is created.
            Thread?.Abort();
            thread = null;

            thread = new Thread(() =>
            {
                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    IPEndPoint endpoint = new IPEndPoint(SettingAddress("ListenAddress", IPAddress.Any), ListenPort);
                    EndPoint ep = (EndPoint)endpoint;
                    socket.Bind(endpoint);
                    while (true)
                    {
                        // A fresh buffer is used for every datagram, and only the first n bytes
                        // are decoded, so trailing zeros never become part of the message.
                        byte[] _buffer = new byte[2048];
                        int n = socket.ReceiveFrom(_buffer, ref ep);
                        string message = Encoding.UTF8.GetString(_buffer, 0, n);
                        // Messages that are empty after trimming are dropped. All others are
                        // passed on in trimmed form.
                        if (!string.IsNullOrWhiteSpace(message.Trim()))
                        {
                            OnReceived?.Invoke(this, new PellelorUdpEventArgs { Value = message.Trim() });
                        }
                    }
                }
            })
            {
                // As a background thread, the listener doesn't keep the process alive while it
                // blocks in ReceiveFrom.
                IsBackground = true
            };

            Thread.Start();
        }

        public void StopListen()
        {
            thread?.Abort();
        }
    }

    /// <summary>
    /// Carries the trimmed text of one received datagram.
    /// </summary>
    public class PellelorUdpEventArgs
    {
        public string Value { get; set; } = "";
    }

}
