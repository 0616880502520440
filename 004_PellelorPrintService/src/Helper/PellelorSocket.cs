/*
 * Wraps one accepted TCP connection together with the PellelorTcpHelper that produced it, a
 * receive stream created on first use and a received-length counter. ReciveNext and ClearBuffer
 * reset that receive state between packets, Close tears down both socket and stream, and
 * SendMessage routes replies back through the owning helper.
 */
using System.IO;
using System.Net.Sockets;

namespace Pellelor.PrintService.Helper
{
    public class PellelorSocket
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="socket">底层连接Socket</param>
        /// <param name="helper">摘下本对象来源</param>
        public PellelorSocket(Socket socket, PellelorTcpHelper helper)
        {
            this.socket = socket;
            this.Helper = helper;
        }

        private Socket socket;
        /// <summary>
        /// Created on first read of Buffer and set back to null by ClearBuffer and Close, so the
        /// next read of Buffer starts a new empty stream.
        /// </summary>
        private MemoryStream buffer;

        /// <summary>
        /// 底层连接Socket
        /// </summary>
        public Socket Socket { get => this.socket; }

        /// <summary>
        /// 数据缓冲区
        /// </summary>
        public byte[] DataBuffer { get; set; }

        /// <summary>
        /// 消息文本缓冲区
        /// </summary>
        public MemoryStream Buffer { get { this.buffer = this.buffer ?? new MemoryStream(); return this.buffer; } set { this.buffer = value; } }

        /// <summary>
        /// 接收的文本长度
        /// </summary>
        public long Length { get; set; }

        /// <summary>
        /// 清空收到的数据
        /// </summary>
        public void ClearBuffer()
        {
            this.buffer?.Close();
            this.buffer?.Dispose();
            this.buffer = null;
        }

        /// <summary>
        /// 接收下一个数据包
        /// </summary>
        public void ReciveNext()
        {
            // Drops the collected stream and zeroes Length, so the next packet is gathered from a
            // clean state.
            this.ClearBuffer();
            this.Length = 0;
        }

        /// <summary>
        /// 关闭Socket连接
        /// </summary>
        public void Close()
        {
            // Shutdown runs before Close, and any exception from either step is ignored, so
            // calling Close on a socket that is already closed does not throw.
            try
            {
                this.socket?.Shutdown(SocketShutdown.Both);
                this.socket?.Close();
                this.buffer?.Close();
                this.buffer?.Dispose();
                this.buffer = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 摘要此对象的来源
        /// </summary>
        public PellelorTcpHelper Helper { get; }

        /// <summary>
        /// 向客户端发送消息
        /// </summary>
        public void SendMessage(string message, bool overConnection)
        {
            // Nothing is sent when Helper is null.
            this.Helper?.SendMessage(this, message, overConnection);
        }
    }
}
