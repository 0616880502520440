/*
 * Runs a TCP server that accepts clients asynchronously, keeps each as a PellelorSocket in a
 * shared list and reports connects, messages, finished sends, errors and closes through events.
 * Start opens the listener, and ClientConnect re-arms the accept after every connection and starts
 * a receive chain on the new socket. ReceiveData accumulates bytes in the client's buffer and
 * splits them into messages by a leading "msg-length:N" header. Outgoing text goes through
 * SendMessage and EndSendMessage, and CloseClient or Stop release clients. The isRunning flag is
 * shared by all callbacks, and once it is false they stop re-arming themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace Pellelor.Helper
{
    public class PellelorTcpHelper
    {
        /// <summary>
        /// Touched from the listener's callback threads as well as by callers, so every add, remove
        /// and clear here is done under a lock on this list.
        /// </summary>
        private List<PellelorSocket> clients = new List<PellelorSocket>();
        private TcpListener listener;
        private bool isRunning;
        private int listenPort = 31609;
        private int maxClients = 2000;

        public delegate void TcpHandler(object sender, PellelorTcpEventArgs e);
        public delegate void TcpClientHandler(object sender, PellelorTcpClientEventArgs e);
        public delegate void TcpEndHandler(object sender, PellelorTcpEndEventArgs e);
        public delegate void TcpErrorHandler(object sender, PellelorTcpErrorEventArgs e);
        /// <summary>
        /// 当客户端连接后触发
        /// </summary>
        public event TcpHandler OnConnected;
        /// <summary>
        /// 收到消息时触发
        /// </summary>
        public event TcpClientHandler OnReceivedMessage;

        /// <summary>
        /// 发送消息完成时触发
        /// </summary>
        public event TcpEndHandler OnEndSendMessage;

        /// <summary>
        /// 出现异常时触发
        /// </summary>
        public event TcpErrorHandler OnError;

        /// <summary>
        /// 客户端关闭连接时触发
        /// </summary>
        public event TcpHandler OnClosed;

        public List<PellelorSocket> Clients
        {
            get { return clients; }
        }
        public bool IsRunning { get => isRunning; set => isRunning = value; }
        public int ListenPort { get => listenPort; set => listenPort = value; }
        /// <summary>
        /// Passed to TcpListener.Start as the backlog of pending connections, so it does not cap
        /// how many accepted clients end up in the list.
        /// </summary>
        public int MaxClients { get => maxClients; set => maxClients = value; }

        /// <summary>
        /// Resolves this host's name and returns the first IPv4 address in its host entry, or ""
        /// when there is none and TryParse gets null.
        /// </summary>
        public string GetIpAddress()
        {
            var address = Dns.GetHostEntry(GetHostName()).AddressList.ToList().Find(x => x.AddressFamily == AddressFamily.InterNetwork)?.ToString();
            if (IPAddress.TryParse(address, out IPAddress outIP)){
                return address;
            }
            return "";
        }
        /// <summary>
        /// 获得本机Name
        /// </summary>
        public string GetHostName()
        {
            return Dns.GetHostName() ?? "未知主机";
        }

        /// <summary>
        /// 启动监听服务
        /// </summary>
        public void Start()
        {
            IsRunning = true;
            // ListenPort and MaxClients are read only here, so changing them takes effect on the
            // next Start.
            listener = new TcpListener(new IPEndPoint(PellelorUdpHelper.SettingAddress("ListenAddress", IPAddress.Any), ListenPort));
            listener.Start(MaxClients);
            listener.BeginAcceptSocket(new AsyncCallback(ClientConnect), listener);
        }

        /// <summary>
        /// 客户端连接
        /// </summary>
        /// <param name="ar"></param>
        private void ClientConnect(IAsyncResult ar)
        {
            // After Stop has cleared the flag, a pending accept completes without re-arming, which
            // ends the accept loop.
            if (IsRunning)
            {
                Socket socket=null;
                try
                {

                    socket = ((TcpListener)ar.AsyncState).EndAcceptSocket(ar);

                    #region //把客户添加到链接列表中

                    PellelorSocket client = new PellelorSocket(socket, this);
                    lock (Clients)
                    {
                        Clients.Add(client);
                    }
                    #endregion
                    // Handlers run before DataBuffer is assigned and before the first receive is
                    // posted.
                    OnConnected?.Invoke(this, new PellelorTcpEventArgs(socket, "connected！"));
                    client.DataBuffer = new byte[2048];
                    if (socket.Connected)
                        socket.BeginReceive(client.DataBuffer, 0, client.DataBuffer.Length, SocketFlags.None, new AsyncCallback(ReceiveData), client);
                }
                catch
                {
                }
                finally{
                    // Re-arming in finally keeps the server accepting even when this connection
                    // failed and its exception was swallowed above.
                    listener.BeginAcceptSocket(new AsyncCallback(ClientConnect), listener);
                }
            }
        }

        /// <summary>
        /// 接收客户端数据
        /// </summary>
        /// <param name="ar"></param>
        private void ReceiveData(IAsyncResult ar)
        {
            if (IsRunning)
            {
                PellelorSocket client = (PellelorSocket)ar.AsyncState;
                Socket socket = client.Socket;
                // Preset so that OnError still carries a code if EndReceive throws before setting
                // it.
                SocketError error = SocketError.SocketError;
                try
                {
                    if(socket==null)
                        return;
                    int bytesRead = socket.EndReceive(ar,out error);

                    //客户端关闭了连接
                    if (bytesRead == 0)
                    {
                        if (client.Buffer.Length > 0)
                        {
                            var mssg = Encoding.UTF8.GetString(client.Buffer.ToArray(), 0, client.Buffer.ToArray().Length);
                            if (!string.IsNullOrWhiteSpace(mssg))
                            {
                                OnReceivedMessage?.Invoke(this, new PellelorTcpClientEventArgs(client.Socket, mssg, client));
                            }
                        }
                        CloseClient(client);
                        OnClosed?.Invoke(this, new PellelorTcpEventArgs(socket, "client is closed!"));
                        return;
                    }

                    client.Buffer.Write(client.DataBuffer, 0, bytesRead);
                    // A header and its message, or several messages, can arrive in one read: each header
                    // and each message of the announced length is taken off the front of the buffer in
                    // turn, and what follows it stays for the next.
                    for (byte[] data = client.Buffer.ToArray(); ; data = client.Buffer.ToArray())
                    {
                        // The header is ASCII, so the character count from the regex match equals
                        // its byte count and can be used as a byte offset into data.
                        var text = Encoding.UTF8.GetString(data, 0, data.Length) ?? "";
                        var head = Regex.Match(text, "^msg-length:(\\d+)");
                        // used is the number of bytes consumed from the front: the header itself,
                        // or a body of the length the last header announced.
                        int used = head.Success ? head.Length : (int)client.Length;
                        // For example, with "msg-length:5hello" buffered, the header matches with
                        // length 12, so Length becomes 5 and the 5 bytes "hello" are written back
                        // after ClearBuffer. On the next pass there is no header, used is 5, and
                        // the second branch raises "hello".
                        if (head.Success && long.TryParse(head.Groups[1].Value, out long len))
                        {
                            client.Length = len;
                            client.ClearBuffer();
                        }
                        else if (client.Length > 0 && client.Buffer.Length >= client.Length)
                        {
                            // The body is decoded from exactly the announced number of bytes, and
                            // bytes past it are kept for the following header or message.
                            text = Encoding.UTF8.GetString(data, 0, used);
                            if (!string.IsNullOrWhiteSpace(text))
                            {
                                OnReceivedMessage?.Invoke(this, new PellelorTcpClientEventArgs(client.Socket, text, client));
                            }
                            client.ReciveNext();
                        }
                        else
                        {
                            break;
                        }
                        // The remainder after the consumed part goes back into the buffer, so each
                        // pass starts with the next header or body at the front.
                        client.Buffer.Write(data, used, data.Length - used);
                    }
                    //如果客户端仍然连接,继续监听
                    if (socket != null && socket.Connected)
                        socket.BeginReceive(client.DataBuffer, 0, client.DataBuffer.Length, SocketFlags.None, new AsyncCallback(ReceiveData), client);
                }
                catch
                {
                    OnError?.Invoke(this, new PellelorTcpErrorEventArgs(error));
                }
            }
        }

        /// <summary>
        /// 异步发送数据给客户端
        /// </summary>
        /// <param name="message"></param>
        /// <param name="overConnection"></param>
        /// <param name="client"></param>
        public void SendMessage(PellelorSocket client, string message,bool overConnection)
        {
            // Messages that are empty or only whitespace are dropped without any event.
            if ( !IsRunning || string.IsNullOrWhiteSpace(message))
            {
                return;
            }
            if (client != null && client.Socket != null && client.Socket.Connected)
            {
                try
                {
                    // The text is sent as raw UTF-8. No "msg-length:" header is added here.
                    Byte[] data = Encoding.UTF8.GetBytes(message);
                    client.Socket?.BeginSend(
                        data, 0, data.Length,
                        SocketFlags.None,
                        new AsyncCallback(EndSendMessage),
                        new { Client = client, Message = message,OverConnection = overConnection });
                }
                catch
                {
                    OnError?.Invoke(this, new PellelorTcpErrorEventArgs(SocketError.SocketError));
                }
            }

        }

        /// <summary>
        /// 发送消息已结束
        /// </summary>
        /// <param name="ar"></param>
        private void EndSendMessage(IAsyncResult ar)
        {
            // Reading these members with dynamic works because the anonymous type above is built
            // in this same assembly.
            dynamic state = ar.AsyncState;
            PellelorSocket client = (PellelorSocket)state.Client;
            Socket socket = client.Socket;
            try
            {
                socket.EndSend(ar);
                // OverConnection is handed to handlers unchanged, and this class does not act on
                // it.
                OnEndSendMessage?.Invoke(this, new PellelorTcpEndEventArgs(socket, state.Message,client , state.OverConnection));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 关闭某个客户端
        /// </summary>
        /// <param name="client"></param>
        public void CloseClient(PellelorSocket client)
        {
            try
            {
                if (client != null)
                {
                    // The buffer is disposed and set to null before the client is removed from the
                    // list and closed.
                    client.Buffer?.Close();
                    client.Buffer?.Dispose();
                    client.Buffer = null;
                    lock (Clients)
                    {
                        Clients.Remove(client);
                    }
                    client?.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 停止监听服务
        /// </summary>
        public void Stop()
        {
            // Calling Stop twice is harmless because the second call sees the flag already
            // cleared.
            if (IsRunning)
            {
                IsRunning = false;
                // Stopping the listener makes the pending BeginAcceptSocket complete, and
                // ClientConnect then returns because IsRunning is false.
                listener.Stop();
                lock (Clients)
                {
                    foreach (PellelorSocket client in Clients)
                    {
                        // Clients are closed under the same lock that the accept callback takes to
                        // add new ones.
                        client?.Close();
                    }
                    Clients.Clear();
                }
            }
        }
    }

    /// <summary>
    /// Carries the socket and a text for connect and close events. Both are set once, in the
    /// constructor.
    /// </summary>
    public class PellelorTcpEventArgs : EventArgs
    {
        public PellelorTcpEventArgs(Socket socket, string message)
        {
            Socket = socket;
            Message = message;
        }

        public Socket Socket { get; private set; }
        public string Message { get; private set; }
    }
    /// <summary>
    /// Extends the client event data with the flag that was passed to SendMessage, for
    /// OnEndSendMessage.
    /// </summary>
    public class PellelorTcpEndEventArgs : PellelorTcpClientEventArgs
    {
        public PellelorTcpEndEventArgs(Socket socket, string message,PellelorSocket client,bool overConnection) : base(socket, message,client)
        {
            OverConnection = overConnection;
        }
        public bool OverConnection { get; private set; }
    }
    /// <summary>
    /// Adds the PellelorSocket wrapper, so that handlers can reply through SendMessage or close the
    /// client with CloseClient.
    /// </summary>
    public class PellelorTcpClientEventArgs : PellelorTcpEventArgs
    {
        public PellelorTcpClientEventArgs(Socket socket, string message,PellelorSocket client) : base(socket, message)
        {
            Client = client;
        }
        public PellelorSocket Client { get; private set; }
    }

    /// <summary>
    /// Carries only a SocketError code. SendMessage always reports the generic SocketError value,
    /// while ReceiveData passes the code from EndReceive or the preset value.
    /// </summary>
    public class PellelorTcpErrorEventArgs : EventArgs
    {
        public PellelorTcpErrorEventArgs(SocketError error)
        {
            Code = error;
        }

        public SocketError Code { get; private set; }
    }
}
