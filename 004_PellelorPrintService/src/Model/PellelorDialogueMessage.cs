/*
 * Reply body sent back to TCP clients: the merchant fields plus a dialogue kind, text and an
 * end-connection flag. Every reply built in MainService sets OverConnected to true.
 */
using Pellelor.PrintService.Enums;

namespace Pellelor.PrintService.Model
{
    public class PellelorDialogueMessage : MerchantInfo
    {
        /// <summary>
        /// 对话类型
        /// </summary>
        public PellelorDialogueType DialogueType { get; set; } = PellelorDialogueType.Message;

        /// <summary>
        /// 对话消息
        /// </summary>
        public string Message { get; set; } = "";

        /// <summary>
        /// 是否需要终止Socket连接，默认为否
        /// </summary>
        public bool OverConnected { get; set; }
    }
}
