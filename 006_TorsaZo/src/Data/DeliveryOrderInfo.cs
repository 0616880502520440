/*
 * The delivery header extends BaseOrder with only the receiving and sending department names, both
 * defaulting to empty strings.
 */
namespace TorsaZo.Data
{
    /// <summary>
    /// 配送单（调拨单据的表头）：收货与发货仓库
    /// </summary>
    public class DeliveryOrderInfo : TorsaZo.Base.BaseOrder
    {
        public string ReceiveDepartment { get; set; } = "";
        public string SendDepartment { get; set; } = "";
    }
}
