/*
 * Outer JSON envelope for both UDP and TCP traffic, where MessageType (None by default) decides
 * how the untyped Message is read.
 */
using Pellelor.PrintService.Enums;

namespace Pellelor.PrintService.Model
{
    public class PellelorMessage
    {
        /// <summary>
        /// 消息类型
        /// </summary>
        public PellelorMessageType MessageType { get; set; } = PellelorMessageType.None;

        /// <summary>
        /// 消息内容
        /// </summary>
        public object Message { get; set; }
    }
}
