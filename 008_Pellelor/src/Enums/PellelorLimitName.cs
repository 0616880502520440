/*
 * Declares one member for each area of the program, such as orders, their queries, statistics and
 * records. Each member carries a Limit attribute with three things: a Chinese display label, the
 * matching item type from Pellelor.Limit.LimitItems, and zero or more action names taken with
 * nameof from PellelorBasicEdit or PellelorPrintLimitPlus. The enum has no logic of its own, so
 * any code that reads these attributes sees the label, type and names exactly as they are written
 * here. Every member has an explicit number, so a member's value does not depend on where it sits
 * in the list.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.LimitItems;
using Pellelor.Limit.Base;

namespace Pellelor.Enums
{
    /// <summary>
    /// Values run from 0 to 106 with no gaps or repeats. Because 0 is PurchaseSell,
    /// default(PellelorLimitName) is a real member and cannot serve as an unset marker. Give a new
    /// member the next free number and leave existing numbers alone. If a value is ever stored or
    /// sent as a number, renumbering would make it map to a different area.
    /// </summary>
    public enum PellelorLimitName
    {
        /// <summary>
        /// nameof gives only the member's simple name, so the attribute receives the plain strings
        /// "Query", "Reject" and "Cancel" and no reference to PellelorBasicEdit itself. Renaming
        /// one of those members therefore changes the string passed on every line that names it.
        /// </summary>
        [Limit("进货订单", typeof(PellelorPurchaseSellItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        PurchaseSell = 0,
        /// <summary>
        /// Stock is one of five entries that list Deleted, and it puts it first. The order of the
        /// names differs from entry to entry (compare PurchaseSell above), so nothing in this file
        /// depends on a fixed order.
        /// </summary>
        [Limit("进货单", typeof(PellelorStockItem), nameof(PellelorBasicEdit.Deleted), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject))]
        Stock = 1,
        /// <summary>
        /// Updealer adds Made to the Query, Reject and Cancel trio. The same four names appear on
        /// SaleTargetGroup, AttenceGroup, CustomerCategory, DownDealer, RelatedCompany, Subject,
        /// TargetGroup and Promotion.
        /// </summary>
        [Limit("供应商", typeof(PellelorUpdealerItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Made), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        Updealer = 2,
        /// <summary>
        /// Depot passes no action names at all. Entries written this way, including most of the
        /// query and statistics entries, give the attribute only a label and an item type.
        /// </summary>
        [Limit("库存查询", typeof(PellelorDepotItem))]
        Depot = 3,
        [Limit("付款单", typeof(PellelorPaymentItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        Payment = 4,
        /// <summary>
        /// PurchaseReturnSettlement is the only entry that lists Created. It also leaves out
        /// Cancel, which most entries with action names include.
        /// </summary>
        [Limit("进货退货结算", typeof(PellelorPurchaseReturnSettlementItem), nameof(PellelorBasicEdit.Created), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Deleted))]
        PurchaseReturnSettlement = 5,
        /// <summary>
        /// Each Query member is a separate entry with its own number and item type, and nothing
        /// links it to the entry whose label it extends. Here PurchaseReturnSettlement is 5 and its
        /// query is 6.
        /// </summary>
        [Limit("进货退货结算查询", typeof(PellelorPurchaseReturnSettlementQueryItem))]
        PurchaseReturnSettlementQuery = 6,
        [Limit("进货退货单", typeof(PellelorPurchaseReturnOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Reject))]
        PurchaseReturnOrder = 7,
        /// <summary>
        /// PurchaseReturnOut lists Deleted and Cancel but not Reject. The return order at 7 is the
        /// reverse: it lists Query, Cancel and Reject.
        /// </summary>
        [Limit("进货退货出库", typeof(PellelorPurchaseReturnOutItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Deleted), nameof(PellelorBasicEdit.Cancel))]
        PurchaseReturnOut = 8,
        [Limit("进货退货出库查询", typeof(PellelorPurchaseReturnOutQueryItem))]
        PurchaseReturnOutQuery = 9,
        [Limit("进货订单查询", typeof(PellelorPurchaseSellQueryItem))]
        PurchaseSellQuery = 10,
        [Limit("进货订单统计", typeof(PellelorPurchaseSellStaticsItem))]
        PurchaseSellStatics = 11,
        [Limit("进货退货统计", typeof(PellelorPurchaseReturnStaticsItem))]
        PurchaseReturnStatics = 12,
        [Limit("进货退货查询", typeof(PellelorPurchaseReturnQueryItem))]
        PurchaseReturnQuery = 13,
        [Limit("进货单查询", typeof(PellelorStockQueryItem))]
        StockQuery = 14,
        [Limit("集中补货", typeof(PellelorReplenishOrderItem))]
        ReplenishOrder = 15,
        [Limit("销售订单", typeof(PellelorSaleOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        SaleOrder = 16,
        [Limit("销售订单查询", typeof(PellelorSaleOrderQueryItem))]
        SaleOrderQuery = 17,
        [Limit("销售订单统计", typeof(PellelorSaleOrderStaticsItem))]
        SaleOrderStatics = 18,
        [Limit("销售排行", typeof(PellelorSaleRankItem))]
        SaleRank = 19,
        [Limit("销售目标组", typeof(PellelorSaleTargetGroupItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made))]
        SaleTargetGroup = 20,
        [Limit("销售目标", typeof(PellelorSaleTragetItem))]
        SaleTarget = 21,
        /// <summary>
        /// AdjustPriceOrder names Cancel before Query, which is one more sign that the name order
        /// is not uniform across entries.
        /// </summary>
        [Limit("调价单", typeof(PellelorAdjustPriceOrderItem), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject))]
        AdjustPriceOrder = 22,
        [Limit("调价单查询", typeof(PellelorAdjustPriceQueryItem))]
        AdjustPriceQuery = 23,
        /// <summary>
        /// AppBasic and the other entries whose labels start with App (Department,
        /// AppStatisticsHome, AppInventoryReport and AppDataAnalysis) all pass no action names.
        /// </summary>
        [Limit("App基础参数板块权限", typeof(PellelorAppBasicItem))]
        AppBasic = 24,
        [Limit("考勤组", typeof(PellelorAttenceGroupItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made))]
        AttenceGroup = 25,
        [Limit("考勤记录", typeof(PellelorAttenceQueryItem))]
        AttenceQuery = 26,
        [Limit("对账单", typeof(PellelorCollateItem))]
        Collate = 27,
        [Limit("合同管理", typeof(PellelorContractItem))]
        Contract = 28,
        [Limit("客户等级", typeof(PellelorCustomerCategoryItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made))]
        CustomerCategory = 29,
        [Limit("零售会员", typeof(PellelorCustomerItem))]
        Customer = 30,
        [Limit("配送单", typeof(PellelorDeliveryOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        DeliveryOrder = 31,
        [Limit("App部门管理", typeof(PellelorDepartmentItem))]
        Department = 32,
        [Limit("储值增加单", typeof(PellelorDepositOrderItem))]
        DepositOrder = 33,
        [Limit("储值增加单查询", typeof(PellelorDepositOrderQueryItem))]
        DepositOrderQuery = 34,
        [Limit("分销商", typeof(PellelorDownDealerItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made))]
        DownDealer = 35,
        [Limit("费用支出单", typeof(PellelorExpenseOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        ExpenseOrder = 36,
        [Limit("费用支出单查询", typeof(PellelorExpenseOrderQueryItem))]
        ExpenseOrderQuery = 37,
        [Limit("应收款增加", typeof(PellelorGatheringIncreaseItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Reject))]
        GatheringIncrease = 38,
        [Limit("应收款增加查询", typeof(PellelorGatheringIncreaseQueryItem))]
        GatheringIncreaseQuery = 39,
        [Limit("收款单", typeof(PellelorGatheringItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        Gathering = 40,
        [Limit("收款单查询", typeof(PellelorGatheringQueryItem))]
        GatheringQuery = 41,
        [Limit("应收款减少", typeof(PellelorGatheringRecreaseItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Reject))]
        GatheringRecrease = 42,
        [Limit("应收款减少查询", typeof(PellelorGatheringRecreaseQueryItem))]
        GatheringRecreaseQuery = 43,
        [Limit("其它收入单", typeof(PellelorIncomeOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        IncomeOrder = 44,
        [Limit("其它收入单查询", typeof(PellelorIncomeOrderQueryItem))]
        IncomeOrderQuery = 45,
        [Limit("盘点单", typeof(PellelorInventoryOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Reject))]
        InventoryOrder = 46,
        [Limit("盘点单查询", typeof(PellelorInventoryOrderQueryItem))]
        InventoryOrderQuery = 47,
        [Limit("入职审核", typeof(PellelorOfferEntryItem))]
        OfferEntry = 48,
        [Limit("报溢单", typeof(PellelorOverflowOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        OverflowOrder = 49,
        [Limit("报溢单查询", typeof(PellelorOverflowQueryItem))]
        OverflowQuery = 50,
        [Limit("应付款增加", typeof(PellelorPaymentIncreaseItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Reject))]
        PaymentIncrease = 51,
        [Limit("应付款增加查询", typeof(PellelorPaymentIncreaseQueryItem))]
        PaymentIncreaseQuery = 52,
        [Limit("付款单查询", typeof(PellelorPaymentQueryItem))]
        PaymentQuery = 53,
        [Limit("应付款减少", typeof(PellelorPaymentRecreaseItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        PaymentRecrease = 54,
        [Limit("应付款减少查询", typeof(PellelorPaymentRecreaseQueryItem))]
        PaymentRecreaseQuery = 55,
        [Limit("人事档案", typeof(PellelorPersonnelItem))]
        Personnel = 56,
        [Limit("商品档案管理", typeof(PellelorProductManagerItem))]
        ProductManager = 57,
        [Limit("其他往来单位", typeof(PellelorRelatedCompanyItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made))]
        RelatedCompany = 58,
        [Limit("入库单", typeof(PellelorRequisitionInOrderItem))]
        RequisitionInOrder = 59,
        [Limit("入库单查询", typeof(PellelorRequisitionInOrderQueryItem))]
        RequisitionInOrderQuery = 60,
        [Limit("调拨单", typeof(PellelorRequisitionOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        RequisitionOrder = 61,
        [Limit("调拨单查询", typeof(PellelorRequisitionOrderQueryItem))]
        RequisitionOrderQuery = 62,
        [Limit("调拨出库单", typeof(PellelorRequisitionOutOrderItem))]
        RequisitionOutOrder = 63,
        [Limit("调拨出库单查询", typeof(PellelorRequisitionOutOrderQueryItem))]
        RequisitionOutOrderQuery = 64,
        /// <summary>
        /// RetailOrder and its return, query and statistics companions pass no action names.
        /// TradeReturnOrder, by contrast, lists Query, Reject and Cancel.
        /// </summary>
        [Limit("零售单", typeof(PellelorRetailOrderItem))]
        RetailOrder = 65,
        [Limit("零售单查询", typeof(PellelorRetailOrderQueryItem))]
        RetailOrderQuery = 66,
        [Limit("零售退货单", typeof(PellelorRetailReturnOrderItem))]
        RetailReturnOrder = 67,
        [Limit("零售退货单查询", typeof(PellelorRetailReturnOrderQueryItem))]
        RetailReturnOrderQuery = 68,
        [Limit("零售退货统计", typeof(PellelorRetailReturnOrderStaticsItem))]
        RetailReturnOrderStatics = 69,
        [Limit("积分增加单", typeof(PellelorScoreOrderItem))]
        ScoreOrder = 70,
        [Limit("积分增加单查询", typeof(PellelorScoreOrderQueryItem))]
        ScoreOrderQuery = 71,
        [Limit("报损单", typeof(PellelorScrapOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Reject))]
        ScrapOrder = 72,
        [Limit("报损单查询", typeof(PellelorScrapOrderQueryItem))]
        ScrapOrderQuery = 73,
        [Limit("科目", typeof(PellelorSubjectItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Made))]
        Subject = 74,
        [Limit("售后单", typeof(PellelorSupportOrderItem))]
        SupportOrder = 75,
        [Limit("售后单查询", typeof(PellelorSupportOrderQueryItem))]
        SupportOrderQuery = 76,
        [Limit("售后统计", typeof(PellelorSupportOrderStaticsItem))]
        SupportOrderStatics = 77,
        [Limit("技能目标组", typeof(PellelorTargetGroupItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made))]
        TargetGroup = 78,
        [Limit("技能目标", typeof(PellelorTargetItem))]
        Target = 79,
        /// <summary>
        /// TradeOrder lists only Deleted and Query. Reject and Cancel, which its return counterpart
        /// at 82 names, are absent here.
        /// </summary>
        [Limit("批发单", typeof(PellelorTradeOrderItem), nameof(PellelorBasicEdit.Deleted), nameof(PellelorBasicEdit.Query))]
        TradeOrder = 80,
        [Limit("批发单查询", typeof(PellelorTradeOrderQueryItem))]
        TradeOrderQuery = 81,
        [Limit("批发退货单", typeof(PellelorTradeReturnOrderItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        TradeReturnOrder = 82,
        [Limit("批发退货单查询", typeof(PellelorTradeReturnOrderQueryItem))]
        TradeReturnOrderQuery = 83,
        [Limit("批发退货单统计", typeof(PellelorTradeReturnOrderStaticsItem))]
        TradeReturnOrderStatics = 84,
        /// <summary>
        /// Voucher names Reject, Cancel and Made. It is the only entry that names actions without
        /// including Query.
        /// </summary>
        [Limit("优惠券", typeof(PellelorVoucherItem), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made))]
        Voucher = 85,
        [Limit("奖励罚款", typeof(PellelorPersonnelRewardItem))]
        PersonnelReward = 86,
        /// <summary>
        /// The member Limit does not clash with the [Limit] attribute on each line, because an
        /// attribute name is looked up only among types and an enum member is not a type.
        /// </summary>
        [Limit("权限设置", typeof(PellelorLimitItem))]
        Limit = 87,
        [Limit("配送单查询", typeof(PellelorDeliveryQueryItem))]
        DeliveryQuery = 88,
        [Limit("储值减少单", typeof(PellelorDepositRecreaseOrderItem))]
        DepositRecreaseOrder = 89,
        [Limit("储值减少单查询", typeof(PellelorDepositRecreaseOrderQueryItem))]
        DepositRecreaseOrderQuery = 90,
        [Limit("积分减少单", typeof(PellelorScoreRecreaseOrderItem))]
        ScoreRecreaseOrder = 91,
        [Limit("积分减少单查询", typeof(PellelorScoreRecreaseOrderQueryItem))]
        ScoreRecreaseOrderQuery = 92,
        [Limit("App统计首页", typeof(PellelorAppStatisticsHomeItem))]
        AppStatisticsHome = 93,
        [Limit("App经营报表", typeof(PellelorAppInventoryReportItem))]
        AppInventoryReport = 94,
        [Limit("App数据分析", typeof(PellelorAppDataAnalysisItem))]
        AppDataAnalysis = 95,
        [Limit("记账凭证", typeof(PellelorAccountVoucherItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel))]
        AccountVoucher = 96,
        [Limit("会员推广", typeof(PellelorPromotionItem), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made))]
        Promotion = 97,
        /// <summary>
        /// TradeSpcial passes the longest list, eight names: six from PellelorBasicEdit plus
        /// AllowExport and AllowPrintCode from PellelorPrintLimitPlus. It is the only entry that
        /// lists Edited. Because nameof drops the class name, the attribute cannot tell which class
        /// each string came from.
        /// </summary>
        [Limit("批发特品设置", typeof(PellelorTradeSpecialItem), nameof(PellelorBasicEdit.Edited), nameof(PellelorBasicEdit.Deleted), nameof(PellelorBasicEdit.Query), nameof(PellelorBasicEdit.Reject), nameof(PellelorBasicEdit.Cancel), nameof(PellelorBasicEdit.Made), nameof(PellelorPrintLimitPlus.AllowExport), nameof(PellelorPrintLimitPlus.AllowPrintCode))]
        TradeSpcial = 98,
        [Limit("会员资产", typeof(PellelorCustomerCapitalItem))]
        CustomerCapital = 99,
        [Limit("会员储物", typeof(PellelorStorageOrderItem))]
        StorageOrder = 100,
        [Limit("会员储物出库", typeof(PellelorStorageOutOrderItem))]
        StorageOutOrder = 101,
        [Limit("会员储物查询", typeof(PellelorStorageStaticsItem))]
        StorageStatics = 102,
        [Limit("销售业绩", typeof(PellelorSaleAmountItem))]
        SaleAmount = 103,
        /// <summary>
        /// The last three entries have labels prefixed with 统计- and, like the other statistics
        /// entries, pass no action names. SaleStatistics, at 106, is the highest value.
        /// </summary>
        [Limit("统计-进销存", typeof(PellelorPsiStatisticsItem))]
        PsiStatistics = 104,
        [Limit("统计-员工业绩统计", typeof(PellelorSalesPerformanceStatisticsItem))]
        SalesPerformanceStatistics = 105,
        [Limit("统计-销售统计", typeof(PellelorSaleStatisticsItem))]
        SaleStatistics = 106,
    }
}
