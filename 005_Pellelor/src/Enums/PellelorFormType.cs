using System;

namespace Pellelor.Enums
{
    [Serializable]
    public enum PellelorFormType
    {
        /// <summary>
        /// Only None has an explicit value. Every later member is numbered one above the previous,
        /// so PurchaseOrder is 1 and Talent is 2. Inserting, removing or reordering a member
        /// changes the numbers of everything after it. Any form type that was saved or serialised
        /// as a number would then map to a different form. New members are therefore safest added
        /// at the end.
        /// </summary>
        None=0,
        //采购模块窗体
        PurchaseOrder,//采购订单
        Talent,//人才申请
        Contract,//合同档案
        Personnel,//人员档案
        Attendance,//考勤管理
        ReWard,//奖惩单
        ReWardSeach, //奖惩单查询
        UpDealer,    //供应商档案
        CustomerCategory,//会员类型
        DownDealer ,
        Customer ,
        Voucher,
        Depot ,//仓库档案
        PurchaseReturnOrder, //退货订单
        StockOrder,//进货单
        SaleOrder ,//销售订单
        TradeOrder,//批发单
        Score,    //积分调整
        Deposit,   //会员储值
        RequisitionOrder,    //调拨单
        RequisitionOutOrder, //调拨出库单
        RequisitionInOrder ,//调拨入库单
        AdjustPriceOrder ,//调价单
        InventoryOrder ,//盘点单
        OverflowOrder ,//报溢单
        ScrapOrder ,//报损单
        PurchaseReturnOutOrder ,//进货退货出库单
        TradeReturnOrder ,//批发退货单
        PurchaseReturnSettlement,//结算单
        ReplenishOrder ,//补货单
        RetailOrder,//零售单
        SupportOrder, //售后单
        RetailRefound, //零售退返
        RelatedCompany,//往来单位
        Payment ,//付款查询
        PaymentIncreaseOrder ,//应付款增加
        PaymentRecreaseOrder, //应付款减少
        GatheringIncrease ,//应收款增加--
        GatheringRecrease , //应收款减少
        ExpenseOrder,//费用支出
        IncomeOrder ,//其它收入
        Collate ,//其他业务
        CapitalIncrease, //余额调整
        CapitalRecrease ,//积分调整
        PurchaseOrderQuery, //采购订单查询
        StockOrderQuery ,//进货单查询
        PurchaseOrderSch_product ,//采购订单统计-单据明细
        PurchaseOrderSch_organ ,//采购订单统计-供货单位统计
        StockReturnOrderstatistics_product ,//进货退货统计-商品明细
        StockReturnOrderstatistics_organ ,//进货退货统计-供货单位明细
        PurchaseReturnOrderQuery,//采购退货查询
        PurchaseReturnOutOrderQuery ,//采购订退货出库单查询
        PurchaseReturnSettlementOrderQuery ,//进货退货结算查询
        SaleOrderQuery,//销售订单查询
        SaleOrderstatistics_organ,//销售订单统计-单位订单
        SaleOrderstatistics_product ,//销售订单统计-商品单量
        RetailOrderQuery ,//零售订单查询
        TradeOrderQuery,//批发订单查询
        SupportOrderQuery,//售后订单查询
        RetailReturnOrderQuery,//零售退返查询
        RetailRefoundstatistics ,//零售退货统计
        TradeReturnStatisticsByOrgan ,//批发退货统计-供货单位明细
        TradeReturnStatisticsByProduct ,//批发退货统计-商品明细
        SupportStatistics_Organ_Info,//售后统计-单位明细
        RequsitionOrderQuery,//调拨单查询
        RequsitionOutOrderQuery,//调拨出库单查询
        RequsitionInOrderQuery ,//调拨入库单查询
        AdjustPriceOrderQuery,//调价单查询
        InventoryOrderQuery,//盘点单查询
        OverflowOrderQuery ,//报溢单查询
        ScrapOrderQuery,//报损单查询
        TradeReturnOrderQuery ,//批发退货单查询
        DepositOrderQuery,//充值单查询
        DepositRecreaseOrderQuery,//储值减少查询
        ScoreOrderQuery ,//积分调整查询
        PaymentQuery,//付款单查询
        PaymentIncreaseQuery,//应付款增加查询
        PaymentRecreaseQuery,//应付款减少查询
        GatheringOrderQuery ,//收款单查询
        GatheringIncreaseOrderQuery ,//应收款增加查询
        GatheringRecreaseOrderQuery ,//应收款减少查询
        ExpenseOrderQuery,//费用支出查询
        IncomeOrderQuery ,//其他收入查询
        OfferEntry ,//报价表
        Target ,//采购指标
        SaleTarget ,//销售指标
        DeliveryOrder ,//配送单
        ProductManager,//商品管理
        Subject, //科目
        LimiGroup,//权限策略
        DeliveryOrderQuery,//配送单查询
        DepositRecreaseOrder ,//储值减少单
        ScoreRecreaseOrder,//积分减少单
        AccountVoucher ,//凭证单
        Promotion,//返利
        TradeSpecial ,//批发特价
        PromotionQuery ,//返利单查询
        StorageOrder, //储值商品消费
        StorageOrderStatic,
        RetailOriginal,//零售原单 pos端修改用
        ProductImport,//商品导入
        ProductInventoryImport,//商品库存导入

        // names the pages use
        PurchaseSellOrder = PurchaseOrder,
        PurchaseReturnOutOrderEdit = PurchaseReturnOutOrder,
        Supplier = UpDealer,
        BtcReplenish = ReplenishOrder,
        CapitalRecreaseBody = CapitalRecrease,
        ContractForm = Contract,
        PersonnelReward = ReWard,
        ADDPRODUCT = ProductManager,
    }
}
