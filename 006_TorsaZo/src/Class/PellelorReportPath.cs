/*
 * Holds one PellelorReportPathItem for each printable document type. Each item is created by its
 * property initializer and tagged with a PellelorReportItemDefault attribute that carries a
 * default template path, a page width and height, and four margins. ValidateDefault walks the
 * public properties by reflection and reads each property's attribute. It writes those defaults
 * into any item whose path is blank or whose numeric settings are negative, and it copies the
 * given title into items that have none. Items are changed in place through their setters, so
 * holders of an item see the filled values and get its PropertyChanged events. Call
 * ValidateDefault after any stored values are assigned, because it only fills gaps and never
 * overwrites a non-negative number or non-blank text.
 */
using System.Linq;
using System.Reflection;
using TorsaZo.Attributes;

namespace TorsaZo.Class
{
	/// <summary>
	/// Adding a document type means adding a PellelorReportPathItem property together with this
	/// attribute. Without the attribute, ValidateDefault skips the property and its -1 sizes and
	/// margins stay unset.
	/// </summary>
	public class PellelorReportPath
	{
        /// <summary>
        /// Most entries share width 2400, height 1500, top and bottom 60, and left and right 50,
        /// and differ only in path. Ignore names IsEnabledPrint through nameof, so renaming that
        /// property updates these attribute values at compile time. The paths are relative strings
        /// beginning with .\rep\.
        /// </summary>
        [PellelorReportItemDefault(Caption = "调价单", DefaultPath = ".\\rep\\AdjustPriceReport.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem AdjustPrice { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "记账凭证", DefaultPath = ".\\rep\\AccountVoucherOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem AccountVoucher { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// AttenceStatistic uses 2970 by 2100, the same two numbers Contract uses in the opposite
        /// order, so here the width exceeds the height.
        /// </summary>
        [PellelorReportItemDefault(Caption = "考勤记录", DefaultPath = ".\\rep\\AttenceStatistic.repx", DefaultWidth = 2970, DefaultHeight = 2100, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem AttenceStatistic { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// Contract has its own margins of 110 top, 100 bottom, 210 left and 170 right instead of
        /// the common 60/50 set.
        /// </summary>
        [PellelorReportItemDefault(Caption = "合同", DefaultPath = ".\\rep\\Contract.repx", DefaultWidth = 2100, DefaultHeight = 2970, DefaultTop = 110, DefaultBottom = 100, DefaultLeft = 210, DefaultRight = 170, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Contract { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// ContractContinue and ContractSignNotice share 827 by 1169 with margins of 48, 50, 50 and
        /// 50. ContractListReport and Personnel use the same two size numbers with width and height
        /// swapped.
        /// </summary>
        [PellelorReportItemDefault(Caption = "续签合同", DefaultPath = ".\\rep\\ContractContinue.repx", DefaultWidth = 827, DefaultHeight = 1169, DefaultTop = 48, DefaultBottom = 50, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem ContractContinue { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "合同列表", DefaultPath = ".\\rep\\ContractListReport.repx", DefaultWidth = 1169, DefaultHeight = 827, DefaultTop = 279, DefaultBottom = 76, DefaultLeft = 127, DefaultRight = 127, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem ContractListReport { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// ContractRelieve keeps 827 by 1169 but uses a larger top margin of 190 and bottom margin
        /// of 132, with 60 on each side.
        /// </summary>
        [PellelorReportItemDefault(Caption = "合同解除通知书", DefaultPath = ".\\rep\\ContractRelieve.repx", DefaultWidth = 827, DefaultHeight = 1169, DefaultTop = 190, DefaultBottom = 132, DefaultLeft = 60, DefaultRight = 60, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem ContractRelieve { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "合同签订通知书", DefaultPath = ".\\rep\\ContractSignNotice.repx", DefaultWidth = 827, DefaultHeight = 1169, DefaultTop = 48, DefaultBottom = 50, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem ContractSignNotice { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// Collate has the same 2100 by 2970 size as Contract, but with 50 on all four margins.
        /// </summary>
        [PellelorReportItemDefault(Caption = "对账单", DefaultPath = ".\\rep\\Collate.repx", DefaultWidth = 2100, DefaultHeight = 2970, DefaultTop = 50, DefaultBottom = 50, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Collate { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "配送单", DefaultPath = ".\\rep\\DeliveryOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem DeliveryOrder { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// The nine Ticket-named entries, starting here, are the only ones without an Ignore
        /// setting, so Ignore keeps its empty-string default for them. They share width 550, zero
        /// top, bottom and left margins, and a right margin of 30. Heights vary: 500 here and for
        /// DepositRecreaseTicket, 2794 for the retail and score tickets, and 2000 for the support
        /// and storage tickets. The default template DepositOrder.repx is not named after this
        /// property.
        /// </summary>
        [PellelorReportItemDefault(Caption = "储值增加小票", DefaultPath = ".\\rep\\DepositOrder.repx", DefaultWidth = 550, DefaultHeight = 500, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem DepositOrderTicket { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// Zero margins are filled in only while the stored value is still negative. Once an item
        /// holds 0, ValidateDefault leaves it as it is.
        /// </summary>
        [PellelorReportItemDefault(Caption = "储值减少小票", DefaultPath = ".\\rep\\DepositRecreaseTicket.repx", DefaultWidth = 550, DefaultHeight = 500, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem DepositRecreaseTicket { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "库存报表", DefaultPath = ".\\rep\\Depot.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Depot { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "费用支出单", DefaultPath = ".\\rep\\ExpenseOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem ExpenseOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "收款单", DefaultPath = ".\\rep\\Gathering.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Gathering { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "应收款增加单", DefaultPath = ".\\rep\\GatheringIncrease.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem GatheringIncrease { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "应收款减少单", DefaultPath = ".\\rep\\GatheringRecrease.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem GatheringRecrease { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "其它收入单", DefaultPath = ".\\rep\\IncomeOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem IncomeOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "盘点单", DefaultPath = ".\\rep\\InventoryOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem InventoryOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "报溢单", DefaultPath = ".\\rep\\OverflowOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem OverflowOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "付款单", DefaultPath = ".\\rep\\Payment.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Payment { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "应付款增加单", DefaultPath = ".\\rep\\PaymentIncrease.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem PaymentIncrease { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "应付款减少单", DefaultPath = ".\\rep\\PaymentRecrease.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem PaymentRecrease { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// Personnel's top margin of 241 and ContractListReport's 279 are the largest top defaults
        /// in the class. Both entries have a width of 1169 and a height of 827.
        /// </summary>
        [PellelorReportItemDefault(Caption = "人事档案列表", DefaultPath = ".\\rep\\Personnel.repx", DefaultWidth = 1169, DefaultHeight = 827, DefaultTop = 241, DefaultBottom = 70, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Personnel { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// PersonnelReport uses small, uneven margins of 27 top, 10 bottom, 21 left and 29 right on
        /// an 827 by 1169 page.
        /// </summary>
        [PellelorReportItemDefault(Caption = "人事档案", DefaultPath = ".\\rep\\PersonnelReport.repx", DefaultWidth = 827, DefaultHeight = 1169, DefaultTop = 27, DefaultBottom = 10, DefaultLeft = 21, DefaultRight = 29, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem PersonnelReport { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "奖罚记录", DefaultPath = ".\\rep\\PersonnelReward.repx", DefaultWidth = 2970, DefaultHeight = 2100, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem PersonnelReward { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// ProductCode is the smallest size outside the tickets, 500 by 300 with 15 on every side,
        /// and unlike the tickets it still carries Ignore.
        /// </summary>
        [PellelorReportItemDefault(Caption = "商品条码", DefaultPath = ".\\rep\\ProductCode.repx", DefaultWidth = 500, DefaultHeight = 300, DefaultTop = 15, DefaultBottom = 15, DefaultLeft = 15, DefaultRight = 15, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem ProductCode { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// PurchaseOrder differs from the common set only in its top margin of 53 and bottom margin
        /// of 59. SupportOrder likewise differs only in its top margin of 56.
        /// </summary>
        [PellelorReportItemDefault(Caption = "进货订单", DefaultPath = ".\\rep\\PurchaseOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 53, DefaultBottom = 59, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem PurchaseOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "进货退货结算", DefaultPath = ".\\rep\\PurchaseReturn.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem PurchaseReturn { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "进货退货单", DefaultPath = ".\\rep\\PurchaseReturnOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem PurchaseReturnOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "进货退货出库单", DefaultPath = ".\\rep\\PurchaseReturnOutOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem PurchaseReturnOutOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "集中补货单", DefaultPath = ".\\rep\\Replenish.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Replenish { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "入库单", DefaultPath = ".\\rep\\RequisitionInOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem RequisitionInOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "调拨单", DefaultPath = ".\\rep\\RequisitionOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem RequisitionOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "调拨出库单", DefaultPath = ".\\rep\\RequisitionOutOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem RequisitionOutOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "零售退货单", DefaultPath = ".\\rep\\RetailRefoundOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem RetailRefoundOrder { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// The retail tickets default to a height of 2794, far taller than their width of 550.
        /// </summary>
        [PellelorReportItemDefault(Caption = "零售退货小票", DefaultPath = ".\\rep\\RetailReturnTicket.repx", DefaultWidth = 550, DefaultHeight = 2794, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem RetailReturnTicket { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "零售单小票", DefaultPath = ".\\rep\\RetailTicket.repx", DefaultWidth = 550, DefaultHeight = 2794, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem RetailTicket { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "销售订单", DefaultPath = ".\\rep\\SaleOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem SaleOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "销售目标", DefaultPath = ".\\rep\\SaleTarget.repx", DefaultWidth = 2970, DefaultHeight = 2100, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem SaleTarget { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "积分增加小票", DefaultPath = ".\\rep\\ScoreOrderTicket.repx", DefaultWidth = 550, DefaultHeight = 2794, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem ScoreOrderTicket { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "积分减少小票", DefaultPath = ".\\rep\\ScoreRecreaseTicket.repx", DefaultWidth = 550, DefaultHeight = 2794, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem ScoreRecreaseTicket { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "报损单", DefaultPath = ".\\rep\\ScrapOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem ScrapOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "进货单", DefaultPath = ".\\rep\\StockOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem StockOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "售后单", DefaultPath = ".\\rep\\SupportOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 56, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem SupportOrder { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// SupportTicket shares the 2000 height used by the two storage tickets at the end of the
        /// list.
        /// </summary>
        [PellelorReportItemDefault(Caption = "售后小票", DefaultPath = ".\\rep\\SupportTicket.repx", DefaultWidth = 550, DefaultHeight = 2000, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem SupportTicket { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// Subject uses width 2410 instead of the common 2400. Its other values match the common
        /// set.
        /// </summary>
        [PellelorReportItemDefault(Caption = "科目", DefaultPath = ".\\rep\\Subject.repx", DefaultWidth = 2410, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Subject { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// TradeOrder's default template is Trade.repx, which does not follow the property name.
        /// </summary>
        [PellelorReportItemDefault(Caption = "批发单", DefaultPath = ".\\rep\\Trade.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem TradeOrder { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "批发退货单", DefaultPath = ".\\rep\\TradeReturnOrder.repx", DefaultWidth = 2400, DefaultHeight = 1500, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem TradeReturnOrder { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// Target, SaleTarget, PersonnelReward and AttenceStatistic all use 2970 by 2100 with the
        /// common margins.
        /// </summary>
        [PellelorReportItemDefault(Caption = "技能目标", DefaultPath = ".\\rep\\Target.repx", DefaultWidth = 2970, DefaultHeight = 2100, DefaultTop = 60, DefaultBottom = 60, DefaultLeft = 50, DefaultRight = 50, Ignore = nameof(PellelorReportPathItem.IsEnabledPrint))]
        public PellelorReportPathItem Target { get; set; } = new PellelorReportPathItem();
        /// <summary>
        /// StorageTicket and StorageOutTicket have identical defaults and differ only in their
        /// template file.
        /// </summary>
        [PellelorReportItemDefault(Caption = "会员储物小票", DefaultPath = ".\\rep\\StorageTicket.repx", DefaultWidth = 550, DefaultHeight = 2000, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem StorageTicket { get; set; } = new PellelorReportPathItem();
        [PellelorReportItemDefault(Caption = "会员储物出库小票", DefaultPath = ".\\rep\\StorageOutTicket.repx", DefaultWidth = 550, DefaultHeight = 2000, DefaultTop = 0, DefaultBottom = 0, DefaultLeft = 0, DefaultRight = 30)]
        public PellelorReportPathItem StorageOutTicket { get; set; } = new PellelorReportPathItem();

        /// <summary>
        /// 检查各属性的默认值并处理
        /// </summary>
        /// <param name="reportTitle">报表标题（设计视图中的控件的Name名称）</param>
        public void ValidateDefault(string reportTitle)
        {
            // GetProperties with no binding flags returns the public properties, so every
            // PellelorReportPathItem property above is visited. Their order does not matter
            // because each item is handled on its own. From the attribute, only DefaultPath and
            // the six numeric defaults are read; Caption and Ignore play no part here.
            foreach(PropertyInfo PropItem in GetType().GetProperties())
            {
                // Goes on only when the lookup returns an array of the attribute type with at
                // least one element. A property without the attribute is skipped and keeps
                // whatever values it holds, including -1.
                if        (
                          (PropItem.GetCustomAttributes(typeof(PellelorReportItemDefaultAttribute), true) is PellelorReportItemDefaultAttribute[] Attrs)
                       && (Attrs.Any())
                      )
                {
                    // Only the first attribute is used. AttributeUsage leaves AllowMultiple at its
                    // default of false, so at most one is expected on a property.
                    var Attr = Attrs.First();

                    // The type pattern also fails on null, so a property set to null is skipped
                    // instead of throwing. Otherwise the item is updated in place through the same
                    // reference the property returns.
                    if (PropItem.GetValue(this, null) is PellelorReportPathItem PellelorReportPathItem)
                    {
                        // Path falls back to the attribute default when it is null, empty or only
                        // whitespace, and any other text is kept unchanged. Every line here goes
                        // through a setter, so PropertyChanged fires even when a value is written
                        // back unchanged.
                        PellelorReportPathItem.Path   = string.IsNullOrWhiteSpace(PellelorReportPathItem.Path)   ? Attr.DefaultPath   : PellelorReportPathItem.Path;
                        // Each numeric setting is replaced only when it is negative, so the
                        // initial -1 is filled while 0 or any positive value survives. For
                        // example, Contract with a stored Width of -1, Left of 0 and Top of 35
                        // ends with Width 2100, Left 0 and Top 35.
                        PellelorReportPathItem.Height = (PellelorReportPathItem.Height < 0)                      ? Attr.DefaultHeight : PellelorReportPathItem.Height;
                        PellelorReportPathItem.Width  = (PellelorReportPathItem.Width  < 0)                      ? Attr.DefaultWidth  : PellelorReportPathItem.Width;
                        PellelorReportPathItem.Top    = (PellelorReportPathItem.Top    < 0)                      ? Attr.DefaultTop    : PellelorReportPathItem.Top;
                        PellelorReportPathItem.Bottom = (PellelorReportPathItem.Bottom < 0)                      ? Attr.DefaultBottom : PellelorReportPathItem.Bottom;
                        PellelorReportPathItem.Left   = (PellelorReportPathItem.Left   < 0)                      ? Attr.DefaultLeft   : PellelorReportPathItem.Left;
                        PellelorReportPathItem.Right  = (PellelorReportPathItem.Right  < 0)                      ? Attr.DefaultRight  : PellelorReportPathItem.Right;
                        // A blank Title is filled with the caller's reportTitle, so every untitled
                        // item gets the same string from one call, and a null reportTitle is
                        // written as null. PrintCopies and IsEnabledPrint are left untouched.
                        PellelorReportPathItem.Title  = string.IsNullOrWhiteSpace(PellelorReportPathItem.Title)  ? reportTitle        : PellelorReportPathItem.Title;
                    }
                }
            }
        }
    }
}
