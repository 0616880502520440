/*
 * Pairs an accepted TCP socket with the PellelorTcpHelper that serves it, and keeps per-connection
 * receive state: a DataBuffer array, a lazily created MemoryStream and a Length value. ReciveNext
 * resets that state between messages. SendMessage hands outgoing text back to the helper.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace Pellelor.Helper
{

    public class PellelorSocket
    {
        Socket socket;
        private MemoryStream buffer;
        public PellelorSocket(Socket socket,PellelorTcpHelper helper)
        {
            this.socket = socket;
            Helper = helper;
        }
        public Socket Socket
        {
            get
            {
                return socket;
            }
        }
        public byte[] DataBuffer { get; set; }
        public MemoryStream Buffer {
            get {
                // Created on first read, so after ClearBuffer the next access starts a fresh empty
                // stream.
                buffer = buffer ?? new MemoryStream();
                return buffer;
            }
            set {
                buffer = value;
            }
        }
        public Int64 Length { get; set; }

        public void ClearBuffer()
        {
            buffer?.Close();
            buffer?.Dispose();
            buffer = null;
        }

        public void ReciveNext()
        {
            ClearBuffer();
            Length = 0;
        }

        public void Close()
        {
            try
            {
                // Shutdown throws on a socket that is already disconnected. The empty catch then
                // swallows the exception and skips the buffer cleanup below.
                socket?.Shutdown(SocketShutdown.Both);
                socket?.Close();
                buffer?.Close();
                buffer?.Dispose();
                buffer = null;
            }
            catch
            {
            }
        }

        public PellelorTcpHelper Helper { get; }

        public void SendMessage(string message, bool overConnection)
        {
            // With no helper, the message is dropped silently.
            Helper?.SendMessage(this, message, overConnection);
        }
    }
}
