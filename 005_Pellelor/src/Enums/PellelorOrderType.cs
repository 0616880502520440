/*
 * Document kinds as byte codes with Chinese display names. After PurchaseSellOrder = 1, each
 * member without an explicit value takes the previous value plus one, so StockOrder is 2,
 * TradeOrder is 3 and PurchaseReturnSettlement is 36. The English and Chinese names after it are
 * aliases of existing members and add no new values, so stored numbers and switches are
 * unaffected. ToString on an aliased value may return an alias name instead.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorOrderType:byte
    {
        [Description("无")] None = 0,
        /// <summary>
        /// All later values depend on declaration order: inserting a member anywhere below shifts
        /// every implicit value after it and changes the meaning of stored codes.
        /// </summary>
        [Description("进货订单")]PurchaseSellOrder=1,
        [Description("进货单")]StockOrder,
        [Description("批发单")]TradeOrder,
        [Description("零售单")]RetailOrder,
        [Description("付款单")]Payment,
        [Description("销售订单")]SaleOrder,
        [Description("收款单")]Gathering,
        [Description("积分增减单")]ScoreOrder,
        [Description("现金充值单")]DepositOrder,
        [Description("调拨单")]RequisitionOrder,
        [Description("调拨出库单")] RequisitionOutOrder,
        [Description("调拨入库单")] RequisitionInOrder,
        [Description("调价单")]AdjustPriceOrder,
        [Description("盘点单")]InvertoryOrder,
        [Description("报损单")]ScrapOrder,
        [Description("报溢单")]OverflowOrder,
        [Description("进货退货单")]PurchaseReturnOrder,
        [Description("进货退货出库单")]PurchaseReturnOutOrder,
        [Description("批发退货单")]TradeReturnOrder,
        [Description("售后单")]SupportOrder,
        [Description("零售退货")]RetailReturnOrder,
        [Description("其他业务")]OtherBusinessOrder,
        [Description("应付款增加")]PaymentIncrease,
        [Description("应付款减少")]PaymentRecrease,
        [Description("应收款增加")]GatheringIncrease,
        [Description("应收款减少")]GatheringRecrease,
        [Description("费用支出")]ExpenseOrder,
        [Description("其它收入")]IncomeOrder,
        [Description("奖罚单")]PersonnelReward,
        [Description("配送单")]DeliveryOrder,
        [Description("储值减少")]DepositRecreaseOrder,
        [Description("积分减少")]ScoreRecreaseOrder,
        [Description("凭证")]AccountVoucherOrder,
        [Description("会员储物")]StorageOrder,
        [Description("储物出库")]StorageOutOrder,
        [Description("进货退货结算")]PurchaseReturnSettlement,

        // names the pages use (Dealer/Purchase/Stock/Unit: StockOrderPage's source order)
        Dealer = PurchaseSellOrder,
        Purchase = PurchaseSellOrder,
        Stock = PurchaseSellOrder,
        Unit = PurchaseSellOrder,
        进货订单 = PurchaseSellOrder,
        进货单 = StockOrder,
        付款单 = Payment,
        收款单 = Gathering,
        进货退货单 = PurchaseReturnOrder,
        进货退货出库单 = PurchaseReturnOutOrder,
        退货出库 = PurchaseReturnOutOrder,
        批发退货单 = TradeReturnOrder,
        应付款增加单 = PaymentIncrease,
        /// <summary>
        /// 付款减少单 and 应付款减少单 both alias PaymentRecrease (24), just as 应收增加单 and 应收款增加单 both alias
        /// GatheringIncrease (25).
        /// </summary>
        付款减少单 = PaymentRecrease,
        应付款减少单 = PaymentRecrease,
        应收增加单 = GatheringIncrease,
        应收款增加单 = GatheringIncrease,
        CommonRecrea = GatheringRecrease,
        应收款减少单 = GatheringRecrease,
        费用支出单 = ExpenseOrder,
        其他收入单 = IncomeOrder,
        进货退货结算单 = PurchaseReturnSettlement,
        其他业务 = OtherBusinessOrder,
        BillsOfAccount = AccountVoucherOrder,
    }
}
