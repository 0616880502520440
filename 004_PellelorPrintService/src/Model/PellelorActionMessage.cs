/*
 * Adds an action type and an untyped payload to the merchant fields; for PrintReport actions the
 * payload is deserialized again into PrintInfo.
 */
using Pellelor.PrintService.Enums;

namespace Pellelor.PrintService.Model
{
    public class PellelorActionMessage : MerchantInfo
    {
        /// <summary>
        /// 动作类型
        /// </summary>
        public PellelorActionType ActionType { get; set; }

        /// <summary>
        /// 内部消息
        /// </summary>
        public object Message { get; set; }
    }
}
