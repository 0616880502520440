/*
 * Lets mobile devices find this PC and send messages to it. A UDP listener answers discovery
 * broadcasts for merchants known locally, and a TCP server passes incoming messages on through
 * OnReceivedMessage. Start opens the firewall ports, replaces both helpers with new instances and
 * subscribes to their events. Stop unsubscribes, stops and drops both helpers, and Dispose runs
 * Stop once. The message classes at the end are the JSON shapes this traffic uses.
 */
using Pellelor.Class;
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using Pellelor.Extensions;

namespace Pellelor.Helper
{
    public class PellelorReceiveMobileHelper : IDisposable
    {
        /// <summary>
        /// The instance built here is stopped and replaced by a new one in Start, and set to null
        /// by Stop.
        /// </summary>
        private PellelorTcpHelper tcpHelper = new PellelorTcpHelper
        {
            ListenPort = 31609
        };

        private PellelorUdpHelper udpHelper = new PellelorUdpHelper
        {
            ListenPort = 5567,
            BroadPort = 5578
        };

        private SafeHandle handle = new SafeFileHandle(IntPtr.Zero, true);

        public event PellelorTcpHelper.TcpClientHandler OnReceivedMessage;



        public PellelorReceiveMobileHelper()
        {

        }
        public bool Start()
        {
            var firewallHelper = new Pellelor.Helper.PellelorFireWallHelper();
            firewallHelper.NetFwAddPorts("本地数据服务", 5567, "upd");
            firewallHelper.NetFwAddPorts("本地数据服务", 5578, "upd");
            firewallHelper.NetFwAddPorts("本地数据服务", 31609, "tcp");
            // Handlers are removed before a helper is replaced, so the old instance no longer
            // raises into this object.
            if (udpHelper != null)
            {
                udpHelper.StopListen();
                udpHelper.OnReceived -= UdpHelper_OnReceived;
            }
            udpHelper = new PellelorUdpHelper();
            // If the UDP listener cannot start, Start returns false before the TCP side is
            // touched.
            if (!udpHelper.StartListen())
            {
                return false;
            }
            udpHelper.OnReceived += UdpHelper_OnReceived;

            if (tcpHelper != null)
            {
                tcpHelper.Stop();
                tcpHelper.OnReceivedMessage -= TcpHelper_OnReceivedMessage;
                tcpHelper.OnEndSendMessage -= TcpHelper_OnEndSendMessage;
            }
            tcpHelper = new PellelorTcpHelper();

            tcpHelper.OnReceivedMessage += TcpHelper_OnReceivedMessage;
            tcpHelper.OnEndSendMessage += TcpHelper_OnEndSendMessage;
            tcpHelper.Start();
            return true;
        }

        private void UdpHelper_OnReceived(object sender, PellelorUdpEventArgs e)
        {
            var udpClient = (PellelorUdpHelper)sender;
            // Any exception while parsing or replying is swallowed, so a malformed datagram simply
            // gets no reply.
            try
            {
                // A reply goes out only for a Broad message whose payload parses as a MerchantInfo
                // that HasMerchant recognises, and only while the TCP helper reports a non-blank
                // IP address. The reply carries the merchant id, that address, the Windows version
                // and the host name, or an empty string when the host name is null.
                var message = e.Value.jsonDeserialize<PellelorMessage>();
                if (message != null && message.MessageType == PellelorMessageType.Broad)
                {
                    var model = message.Message.jsonDeserialize<MerchantInfo>();
                    if (model == null || !new Pellelor.Helper.PellelorPathHelper().HasMerchant(model.MerchantId) || string.IsNullOrWhiteSpace(tcpHelper.GetIpAddress()))
                    {
                        return;
                    }
                    udpClient.SendMessage(new { model.MerchantId, ipaddress = tcpHelper.GetIpAddress(), winversion = new PellelorWindowsHelper().GetWindowsVersion(), hostname = tcpHelper.GetHostName() ?? "" }.jsonSerialize());
                }
            }
            catch
            {

            }
        }
        private void TcpHelper_OnEndSendMessage(object sender, PellelorTcpEndEventArgs e)
        {
            var tcpHelper = (PellelorTcpHelper)sender;
            // When a send ends with OverConnection set, that client's connection is closed;
            // otherwise it stays open.
            if (e.OverConnection)
            {
                e.Client.Close();
            }
        }
        private void TcpHelper_OnReceivedMessage(object sender, PellelorTcpClientEventArgs e)
        {
            // The sender and the arguments from the TCP helper are passed through unchanged, so
            // subscribers see the TCP helper as sender.
            OnReceivedMessage?.Invoke(sender, e);
        }
        public void Stop()
        {
            if (udpHelper != null)
            {
                udpHelper.StopListen();
                udpHelper.OnReceived -= UdpHelper_OnReceived;
            }
            // Clearing the fields lets Start be called again, since Start only stops helpers that
            // are non-null.
            udpHelper = null;

            if (tcpHelper != null)
            {
                tcpHelper.Stop();
                tcpHelper.OnReceivedMessage -= TcpHelper_OnReceivedMessage;
                tcpHelper.OnEndSendMessage -= TcpHelper_OnEndSendMessage;
            }
            tcpHelper = null;
        }
        #region ~IDisposeable
        private bool disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The handle is disposed only on an explicit Dispose, while Stop runs on both paths; the
        /// disposed flag turns later calls into no-ops.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            if (disposing)
            {
                handle.Dispose();
            }
            this.Stop();
            disposed = true;
        }
        #endregion
    }

    /// <summary>
    /// Envelope for incoming datagrams. MessageType defaults to None, so JSON without that field is
    /// ignored by the broadcast handler, and Message is deserialized a second time into the payload
    /// type.
    /// </summary>
    public class PellelorMessage
    {
        public PellelorMessageType MessageType { get; set; } = PellelorMessageType.None;
        public object Message { get; set; }
    }
    public class PellelorActionMessage : MerchantInfo
    {
        public PellelorActionType ActionType { get; set; }
        public object Message { get; set; }
    }
    /// <summary>
    /// Dialogue payload whose Message defaults to an empty string rather than null.
    /// </summary>
    public class PellelorDialogueMessage : MerchantInfo
    {
        public PellelorDialogueType DialogueType { get; set; } = PellelorDialogueType.Message;
        public string Message { get; set; } = "";
        public bool OverConnected { get; set; }
    }
}
