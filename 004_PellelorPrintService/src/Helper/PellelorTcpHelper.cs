/*
 * Runs a TCP server that accepts clients asynchronously, keeps each one in the shared Clients list
 * and turns its byte stream into text messages raised as events. Start opens the listener and
 * begins one accept. Each accept callback wraps the socket, begins its first receive and begins
 * the next accept. Each receive callback begins the next receive, so the server runs as a chain of
 * callbacks until IsRunning turns false. Incoming data is framed by a "msg-length:N" header that
 * gives the byte length of the message after it, while SendMessage writes bare text with no
 * header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace Pellelor.PrintService.Helper
{
    public class PellelorTcpHelper
    {
        public delegate void TcpHandler(object sender, PellelorTcpEventArgs e);

        public delegate void TcpClientHandler(object sender, PellelorTcpClientEventArgs e);

        public delegate void TcpEndHandler(object sender, PellelorTcpEndEventArgs e);
        public delegate void TcpErrorHandler(object sender, PellelorTcpErrorEventArgs e);

        public event TcpHandler OnConnected;

        public event TcpClientHandler OnReceivedMessage;

        public event TcpEndHandler OnEndSendMessage;

        public event TcpErrorHandler OnError;

        public event TcpHandler OnClosed;

        private TcpListener listener;
        /// <summary>
        /// Returns the live list, which is also the lock object used here; callers enumerating it
        /// should lock it too, because the accept and close paths change it from callback threads.
        /// </summary>
        public List<PellelorSocket> Clients
        {
            get => clients;
        }
        private List<PellelorSocket> clients = new List<PellelorSocket>();
        private bool isRunning;

        /// <summary>
        /// Every callback checks this flag. Once it is false, accept and receive callbacks do
        /// nothing and begin no further work, so setting it from outside halts the chain without
        /// stopping the listener.
        /// </summary>
        public bool IsRunning
        {
            get => isRunning;
            set => isRunning = value;
        }
        private int listenPort = 31608;

        public int ListenPort
        {
            get => listenPort;
            set => listenPort = value;
        }

        private int maxClients = 2000;

        /// <summary>
        /// Passed to TcpListener.Start as the backlog, so it bounds the queue of connections not
        /// yet accepted, not the number of entries in Clients.
        /// </summary>
        public int MaxClients
        {
            get => maxClients;
            set => maxClients = value;
        }

        public string GetIpAddress()
        {
            // 设置了监听地址（如 127.0.0.1）时，服务只在该地址上可达
            IPAddress listen = PellelorUdpHelper.SettingAddress("ListenAddress", IPAddress.Any);
            if (!IPAddress.Any.Equals(listen))
            {
                return listen.ToString();
            }
            // For the wildcard address, the host name is resolved and the first IPv4 entry is
            // taken; Find yields null when there is none, TryParse rejects that, and the empty
            // string is returned.
            string Ip = Dns.GetHostEntry(GetHostName()).AddressList.ToList().Find(x => x.AddressFamily == AddressFamily.InterNetwork)?.ToString();
            if (IPAddress.TryParse(Ip, out IPAddress ip))
            {
                return Ip;
            }
            return "";
        }

        public string GetHostName()
        {
            return Dns.GetHostName() ?? "未知主机";
        }

        public void Start()
        {
            IsRunning = true;

            listener = new TcpListener(new IPEndPoint(PellelorUdpHelper.SettingAddress("ListenAddress", IPAddress.Any), ListenPort));

            listener.Start(MaxClients);

            listener.BeginAcceptSocket(new AsyncCallback(ClientConnect), listener);
        }

        private void ClientConnect(IAsyncResult ar)
        {
            if (IsRunning)
            {
                try
                {
                    // The listener comes from the callback state; the finally block uses the field
                    // instead, because this local exists only inside the try.
                    var listener = (TcpListener)ar.AsyncState;

                    var acceptedSocket = listener.EndAcceptSocket(ar);

                    PellelorSocket client = new PellelorSocket(acceptedSocket, this);

                    lock (Clients)
                    {
                        Clients.Add(client);
                    }

                    // Raised after the client is listed but before its first receive begins, so
                    // handlers already find it in Clients.
                    OnConnected?.Invoke(this, new PellelorTcpEventArgs(acceptedSocket, "connected！"));

                    // This 1024-byte array is reused by every receive on the client, so
                    // ReceiveData copies each read into Buffer before the next receive begins.
                    client.DataBuffer = new byte[1024];

                    if (acceptedSocket.Connected)
                    {
                        acceptedSocket.BeginReceive(client.DataBuffer, 0, client.DataBuffer.Length, SocketFlags.None,
                            new AsyncCallback(ReceiveData), client);
                    }
                }
                catch
                {
                }
                finally
                {
                    // The next accept begins even when this one failed, so one bad connection does
                    // not stop the server. It is skipped once IsRunning is false, which covers the
                    // callback the listener fires when Stop closes it.
                    listener.BeginAcceptSocket(new AsyncCallback(ClientConnect), listener);
                }
            }
        }

        private void ReceiveData(IAsyncResult ar)
        {
            if (IsRunning)
            {
                PellelorSocket acceptedSocket = (PellelorSocket)ar.AsyncState;
                Socket socket = acceptedSocket.Socket;

                // OnError reports this value, which stays SocketError.SocketError unless
                // EndReceive assigned it before the exception.
                SocketError error = SocketError.SocketError;

                try
                {
                    if (socket == null)
                    {
                        return;
                    }

                    int length = socket.EndReceive(ar, out error);

                    // Zero bytes means the peer shut down. Whatever is in Buffer, even short of
                    // the announced length, is delivered as a final message before the client is
                    // closed.
                    if (length == 0)
                    {
                        if (acceptedSocket.Buffer.Length > 0)
                        {
                            string received = Encoding.UTF8.GetString(acceptedSocket.Buffer.ToArray(), 0, acceptedSocket.Buffer.ToArray().Length);
                            if (!string.IsNullOrWhiteSpace(received))
                            {
                                OnReceivedMessage?.Invoke(this, new PellelorTcpClientEventArgs(acceptedSocket.Socket, received, acceptedSocket));
                            }
                        }
                        CloseClient(acceptedSocket);
                        OnClosed?.Invoke(this, new PellelorTcpEventArgs(socket, "client is closed!"));
                        return;
                    }

                    // Appended after any partial data left by earlier reads.
                    acceptedSocket.Buffer.Write(acceptedSocket.DataBuffer, 0, length);

                    // A header and its message, or several messages, can arrive in one read: each header
                    // and each message of the announced length is taken off the front of the buffer in
                    // turn, and what follows it stays for the next.
                    for (byte[] data = acceptedSocket.Buffer.ToArray(); ; data = acceptedSocket.Buffer.ToArray())
                    {
                        // The whole buffer is decoded only to test whether it starts with a
                        // header; the announced length counts UTF-8 bytes, not characters.
                        string header = Encoding.UTF8.GetString(data, 0, data.Length) ?? "";
                        Match head = Regex.Match(header, "^msg-length:(\\d+)");
                        // used is how many bytes this pass takes off the front. For example, with
                        // a Buffer of msg-length:5hello the header matches, used is 12, Length
                        // becomes 5 and hello is written back. The next pass finds no header,
                        // takes used as 5, sees 5 bytes buffered and raises hello.
                        int used = head.Success ? head.Length : (int)acceptedSocket.Length;

                        if (head.Success && long.TryParse(head.Groups[1].Value, out long msgLength))
                        {
                            acceptedSocket.Length = msgLength;
                            // Clearing drops the header bytes; the write after the branches then
                            // puts back what followed them.
                            acceptedSocket.ClearBuffer();
                        }
                        else if (acceptedSocket.Length > 0 && acceptedSocket.Buffer.Length >= acceptedSocket.Length)
                        {
                            // Only the first used bytes form the message; any following header or
                            // message stays in data for the write below.
                            header = Encoding.UTF8.GetString(data, 0, used);
                            if (!string.IsNullOrWhiteSpace(header))
                            {
                                OnReceivedMessage?.Invoke(this, new PellelorTcpClientEventArgs(acceptedSocket.Socket, header, acceptedSocket));
                            }

                            acceptedSocket.ReciveNext();
                        }
                        else
                        {
                            // The front holds neither a header nor a complete message, so the
                            // bytes wait for more reads.
                            break;
                        }

                        acceptedSocket.Buffer.Write(data, used, data.Length - used);
                    }

                    // The next receive begins only after the buffer is processed, so reads for one
                    // client never overlap.
                    if (socket != null && socket.Connected)
                    {
                        socket.BeginReceive(acceptedSocket.DataBuffer, 0, acceptedSocket.DataBuffer.Length,
                            SocketFlags.None, new AsyncCallback(ReceiveData), acceptedSocket);
                    }
                }
                catch
                {
                    // No receive begins after an exception, so this client is no longer read but
                    // stays in Clients.
                    OnError?.Invoke(this, new PellelorTcpErrorEventArgs(error));
                }
            }
        }

        /// <summary>
        /// Whitespace-only text, a stopped server or a disconnected client sends nothing and raises
        /// no event.
        /// </summary>
        public void SendMessage(PellelorSocket client, string message, bool overConnection)
        {
            if (!IsRunning || string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            if (client != null && client.Socket != null && client.Socket.Connected)
            {
                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(message);
                    // EndSendMessage reads this anonymous object through dynamic, so the property
                    // names must match there; overConnection is only handed on to
                    // OnEndSendMessage.
                    client.Socket?.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(EndSendMessage), new
                    {
                        Client = client,
                        Message = message,
                        OverConnection = overConnection
                    });
                }
                catch
                {
                    OnError?.Invoke(this, new PellelorTcpErrorEventArgs(SocketError.SocketError));
                }
            }
        }

        private void EndSendMessage(IAsyncResult ar)
        {
            dynamic state = ar.AsyncState;
            PellelorSocket clientData = (PellelorSocket)state.Client;
            Socket client = clientData.Socket;

            try
            {
                // OnEndSendMessage is raised only after EndSend completes. Exceptions from EndSend
                // or from handlers are swallowed and raise no OnError.
                client.EndSend(ar);

                OnEndSendMessage?.Invoke(this, new PellelorTcpEndEventArgs(client, state.Message, clientData, state.OverConnection));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Frees the client's receive buffer, unlists the client under the same lock as the accept
        /// path and closes it. Any exception is swallowed, so the receive callback that calls this
        /// still goes on to raise OnClosed.
        /// </summary>
        public void CloseClient(PellelorSocket client)
        {
            try
            {
                if (client != null)
                {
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

        public void Stop()
        {
            if (IsRunning)
            {
                // Cleared first, so the accept callback fired by listener.Stop and any pending
                // receive callbacks return without beginning new work.
                IsRunning = false;

                listener.Stop();

                lock (Clients)
                {
                    // Clients are closed here directly rather than through CloseClient, then the
                    // list is cleared under the same lock.
                    foreach (var item in Clients)
                    {
                        item?.Close();
                    }
                    Clients.Clear();
                }
            }
        }
    }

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
    /// Adds the overConnection flag given to SendMessage, reported back once the send completes.
    /// </summary>
    public class PellelorTcpEndEventArgs : PellelorTcpClientEventArgs
    {
        public PellelorTcpEndEventArgs(Socket socket, string message, PellelorSocket client, bool overConnection) : base(socket, message, client)
        {
            OverConnection = overConnection;
        }

        public bool OverConnection { get; private set; }
    }

    public class PellelorTcpClientEventArgs : PellelorTcpEventArgs
    {
        public PellelorTcpClientEventArgs(Socket socket, string message, PellelorSocket client) : base(socket, message)
        {
            Client = client;
        }

        public PellelorSocket Client { get; private set; }
    }

    /// <summary>
    /// Carries only the socket error code; the exception itself is not passed on.
    /// </summary>
    public class PellelorTcpErrorEventArgs : EventArgs
    {
        public PellelorTcpErrorEventArgs(SocketError error) {
            Code = error;
        }

        public SocketError Code { get; private set; }
    }
}
