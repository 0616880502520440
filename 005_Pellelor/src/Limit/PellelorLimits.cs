/*
 * Holds one permission object per business screen or report as public properties, and edits the
 * bool flags inside those objects by reflection instead of by name. SetValue and GetValue swap in
 * or read a whole item by matching a property's declared type against a given type.
 * ValidateDefault reads the attributes on each item's class to decide, for one role, which bool
 * flags become true and which become false; SetEnabled clears every flag of a single item.
 * SetIsEnabledAllLimit sets every bool flag of every item to one value. Each walk reaches an
 * item's own properties and one level of class-typed properties inside it, no deeper.
 */
using System;
using System.Linq;
using System.Reflection;
using Pellelor.Limit.LimitItems;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit
{
    /// <summary>
    /// The reflection methods below pick up every public property, so a property of a new item type
    /// becomes settable by SetValue and is reached by ValidateDefault and SetIsEnabledAllLimit with
    /// no further code.
    /// </summary>
    public class PellelorLimits
    {
        #region 购销管理
        #region 销售单
        /// <summary>
        /// Each item starts as a fresh instance, so on a new object the reflection walks read flags
        /// from real objects rather than null until a setter replaces one.
        /// </summary>
        public PellelorPurchaseSellItem PurchaseSell { get; set; } = new PellelorPurchaseSellItem();
        #endregion

        #region 出库管理
        #region 出库单
        public PellelorStockItem Stock { get; set; } = new PellelorStockItem();
        #endregion

        #region 补货单
        public PellelorReplenishOrderItem ReplenishOrder { get; set; } = new PellelorReplenishOrderItem();
        #endregion
        #endregion
        #endregion

        #region 客户管理
        #region 分销商管理
        public PellelorUpdealerItem Updealer { get; set; } = new PellelorUpdealerItem();
        #endregion

        #region 渠道分类
        public PellelorDepotItem Depot { get; set; } = new PellelorDepotItem();
        #endregion

        #region 收款单
        public PellelorPaymentItem Payment { get; set; } = new PellelorPaymentItem();
        #endregion

        #region 评分单
        public PellelorScoreOrderItem ScoreOrder { get; set; } = new PellelorScoreOrderItem();
        #endregion

        #region 借款单
        public PellelorCollateItem Collate { get; set; } = new PellelorCollateItem();
        #endregion

        #region 存款单
        public PellelorDepositOrderItem DepositOrder { get; set; } = new PellelorDepositOrderItem();
        #endregion

        #region 客户分类
        public PellelorCustomerCategoryItem CustomerCategory { get; set; } = new PellelorCustomerCategoryItem();
        #endregion

        #region 客户
        public PellelorCustomerItem Customer { get; set; } = new PellelorCustomerItem();
        #endregion

        #region 下级客户
        public PellelorDownDealerItem DownDealer { get; set; } = new PellelorDownDealerItem();
        #endregion

        #region 阶梯政策
        public PellelorPromotionItem Promotion { get; set; } = new PellelorPromotionItem();
        #endregion

        #region 客户资金账
        public PellelorCustomerCapitalItem CustomerCapital { get; set; } = new PellelorCustomerCapitalItem();
        #endregion

        #region 特殊交易
        public PellelorTradeSpecialItem TradeSpcial { get; set; } = new PellelorTradeSpecialItem();
        #endregion
        #endregion

        #region 商品管理
        #region 商品
        public PellelorProductManagerItem ProductManager { get; set; } = new PellelorProductManagerItem();

        #endregion
        #endregion

        #region 员工管理
        #region 员工
        public PellelorPersonnelItem Personnel { get; set; } = new PellelorPersonnelItem();
        #endregion

        #region 考勤分组
        public PellelorAttenceGroupItem AttenceGroup { get; set; } = new PellelorAttenceGroupItem();
        #endregion
        #endregion

        #region 进货管理
        #region 申购入库单
        public PellelorPurchaseReturnSettlementItem PurchaseReturnSettlement { get; set; } = new PellelorPurchaseReturnSettlementItem();

        #endregion

        #region 进货退货单
        public PellelorPurchaseReturnOrderItem PurchaseReturnOrder { get; set; } = new PellelorPurchaseReturnOrderItem();
        #endregion

        #region 进货退货出库单
        public PellelorPurchaseReturnOutItem PurchaseReturnOut { get; set; } = new PellelorPurchaseReturnOutItem();

        #endregion
        #endregion

        #region 数据查询
        #region 购销查询
        public PellelorPurchaseSellQueryItem PurchaseSellQuery { get; set; } = new PellelorPurchaseSellQueryItem();
        #endregion

        #region 购销统计
        public PellelorPurchaseSellStaticsItem PurchaseSellStatics { get; set; } = new PellelorPurchaseSellStaticsItem();
        #endregion

        #region 进退货统计
        public PellelorPurchaseReturnStaticsItem PurchaseReturnStatics { get; set; } = new PellelorPurchaseReturnStaticsItem();

        #endregion

        #region 进退货查询
        public PellelorPurchaseReturnQueryItem PurchaseReturnQuery { get; set; } = new PellelorPurchaseReturnQueryItem();
        #endregion

        #region 进退货入库查询
        public PellelorPurchaseReturnSettlementQueryItem PurchaseReturnSettlementQuery { get; set; } = new PellelorPurchaseReturnSettlementQueryItem();
        #endregion

        #region 出库查询
        public PellelorStockQueryItem StockQuery { get; set; } = new PellelorStockQueryItem();
        #endregion

        #region 销售订单
        public PellelorSaleOrderItem SaleOrder { get; set; } = new PellelorSaleOrderItem();
        #endregion

        #region 销售订单查询
        public PellelorSaleOrderQueryItem SaleOrderQuery { get; set; } = new PellelorSaleOrderQueryItem();
        #endregion

        #region 销售订单统计
        public PellelorSaleOrderStaticsItem SaleOrderStatics { get; set; } = new PellelorSaleOrderStaticsItem();
        #endregion

        #region 进退货出库查询
        public PellelorPurchaseReturnOutQueryItem PurchaseReturnOutQuery { get; set; } = new PellelorPurchaseReturnOutQueryItem();

        #endregion
        #endregion

        #region 客户服务
        #region 调价单
        /// <summary>
        /// Its class lists Finance | Market in LimitUIEnable, so ValidateDefault matches for either
        /// role: with role Market, (Finance | Market) &amp; Market gives Market, which is nonzero.
        /// </summary>
        public PellelorAdjustPriceOrderItem AdjustPriceOrder { get; set; } = new PellelorAdjustPriceOrderItem();
        #endregion

        #region 调价查询
        public PellelorAdjustPriceQueryItem AdjustPriceQuery { get; set; } = new PellelorAdjustPriceQueryItem();
        #endregion
        #endregion

        #region 配置管理
        #region 配置
        public PellelorAppBasicItem AppBasic { get; set; } = new PellelorAppBasicItem();

        #endregion
        #endregion

        #region 考勤查询
        public PellelorAttenceQueryItem AttenceQuery { get; set; } = new PellelorAttenceQueryItem();
        #endregion

        #region 资本增加单
        public PellelorCapitalIncreaseItem CapitalIncrease { get; set; } = new PellelorCapitalIncreaseItem();
        #endregion

        #region 资本缩减单
        public PellelorCapitalRecreaseItem CapitalRecrease { get; set; } = new PellelorCapitalRecreaseItem();
        #endregion

        #region 合同
        public PellelorContractItem Contract { get; set; } = new PellelorContractItem();
        #endregion

        #region 送货单
        public PellelorDeliveryOrderItem DeliveryOrder { get; set; } = new PellelorDeliveryOrderItem();
        #endregion

        #region 部门
        public PellelorDepartmentItem Department { get; set; } = new PellelorDepartmentItem();
        #endregion

        #region 押金单
        public PellelorDepositOrderQueryItem DepositOrderQuery { get; set; } = new PellelorDepositOrderQueryItem();
        #endregion

        #region 费用单
        public PellelorExpenseOrderItem ExpenseOrder { get; set; } = new PellelorExpenseOrderItem();
        #endregion

        #region 费用单查询
        public PellelorExpenseOrderQueryItem ExpenseOrderQuery { get; set; } = new PellelorExpenseOrderQueryItem();
        #endregion

        #region 收款
        public PellelorGatheringIncreaseItem GatheringIncrease { get; set; } = new PellelorGatheringIncreaseItem();
        #endregion

        #region 收款查询
        public PellelorGatheringIncreaseQueryItem GatheringIncreaseQuery { get; set; } = new PellelorGatheringIncreaseQueryItem();
        #endregion

        #region 收款出
        public PellelorGatheringItem Gathering { get; set; } = new PellelorGatheringItem();
        #endregion

        #region 收款出查询
        public PellelorGatheringQueryItem GatheringQuery { get; set; } = new PellelorGatheringQueryItem();
        #endregion

        #region 收款回冲
        public PellelorGatheringRecreaseItem GatheringRecrease { get; set; } = new PellelorGatheringRecreaseItem();
        #endregion

        #region 收款回冲查询
        public PellelorGatheringRecreaseQueryItem GatheringRecreaseQuery { get; set; } = new PellelorGatheringRecreaseQueryItem();
        #endregion

        #region 收入单
        public PellelorIncomeOrderItem IncomeOrder { get; set; } = new PellelorIncomeOrderItem();
        #endregion

        #region 收入单查询
        public PellelorIncomeOrderQueryItem IncomeOrderQuery { get; set; } = new PellelorIncomeOrderQueryItem();
        #endregion

        #region 出库盘点单
        public PellelorInventoryOrderItem InventoryOrder { get; set; } = new PellelorInventoryOrderItem();
        #endregion

        #region 出库盘点单查询
        public PellelorInventoryOrderQueryItem InventoryOrderQuery { get; set; } = new PellelorInventoryOrderQueryItem();
        #endregion

        #region 报盘单
        public PellelorOfferEntryItem OfferEntry { get; set; } = new PellelorOfferEntryItem();
        #endregion

        #region 溢余单
        public PellelorOverflowOrderItem OverflowOrder { get; set; } = new PellelorOverflowOrderItem();
        #endregion

        #region 溢余单查询
        public PellelorOverflowQueryItem OverflowQuery { get; set; } = new PellelorOverflowQueryItem();

        #endregion

        #region 付款
        public PellelorPaymentIncreaseItem PaymentIncrease { get; set; } = new PellelorPaymentIncreaseItem();
        #endregion

        #region 付款查询
        public PellelorPaymentIncreaseQueryItem PaymentIncreaseQuery { get; set; } = new PellelorPaymentIncreaseQueryItem();
        #endregion

        #region 付款查询
        public PellelorPaymentQueryItem PaymentQuery { get; set; } = new PellelorPaymentQueryItem();
        #endregion

        #region 付款回冲
        public PellelorPaymentRecreaseItem PaymentRecrease { get; set; } = new PellelorPaymentRecreaseItem();
        #endregion

        #region 付款回冲查询
        public PellelorPaymentRecreaseQueryItem PaymentRecreaseQuery { get; set; } = new PellelorPaymentRecreaseQueryItem();
        #endregion

        #region 业务员提成
        public PellelorPersonnelRewardItem PersonnelReward { get; set; } = new PellelorPersonnelRewardItem();
        #endregion

        #region 相关单位
        public PellelorRelatedCompanyItem RelatedCompany { get; set; } = new PellelorRelatedCompanyItem();
        #endregion

        #region 借货出库单
        public PellelorRequisitionInOrderItem RequisitionInOrder { get; set; } = new PellelorRequisitionInOrderItem();
        #endregion

        #region 借货出库单查询
        public PellelorRequisitionInOrderQueryItem RequisitionInOrderQuery { get; set; } = new PellelorRequisitionInOrderQueryItem();
        #endregion

        #region 借货入库单
        public PellelorRequisitionOrderItem RequisitionOrder { get; set; } = new PellelorRequisitionOrderItem();
        #endregion

        #region 借货入库单查询
        public PellelorRequisitionOrderQueryItem RequisitionOrderQuery { get; set; } = new PellelorRequisitionOrderQueryItem();
        #endregion

        #region 退货出库单
        public PellelorRequisitionOutOrderItem RequisitionOutOrder { get; set; } = new PellelorRequisitionOutOrderItem();
        #endregion

        #region 退货出库单查询
        public PellelorRequisitionOutOrderQueryItem RequisitionOutOrderQuery { get; set; } = new PellelorRequisitionOutOrderQueryItem();
        #endregion

        #region 零售单
        public PellelorRetailOrderItem RetailOrder { get; set; } = new PellelorRetailOrderItem();
        #endregion

        #region 零售单查询
        public PellelorRetailOrderQueryItem RetailOrderQuery { get; set; } = new PellelorRetailOrderQueryItem();
        #endregion

        #region 零售退货单
        public PellelorRetailReturnOrderItem RetailReturnOrder { get; set; } = new PellelorRetailReturnOrderItem();
        #endregion

        #region 零售退货单查询
        public PellelorRetailReturnOrderQueryItem RetailReturnOrderQuery { get; set; } = new PellelorRetailReturnOrderQueryItem();

        #endregion

        #region 零售退货统计
        public PellelorRetailReturnOrderStaticsItem RetailReturnOrderStatics { get; set; } = new PellelorRetailReturnOrderStaticsItem();
        #endregion

        #region 报废单
        public PellelorScrapOrderItem ScrapOrder { get; set; } = new PellelorScrapOrderItem();
        #endregion

        #region 报废单查询
        public PellelorScrapOrderQueryItem ScrapOrderQuery { get; set; } = new PellelorScrapOrderQueryItem();
        #endregion

        #region 积分查询
        public PellelorScoreOrderQueryItem ScoreOrderQuery { get; set; } = new PellelorScoreOrderQueryItem();
        #endregion

        #region 科目
        public PellelorSubjectItem Subject { get; set; } = new PellelorSubjectItem();
        #endregion

        #region 订货单
        public PellelorSupportOrderItem SupportOrder { get; set; } = new PellelorSupportOrderItem();
        #endregion

        #region 订货单查询
        public PellelorSupportOrderQueryItem SupportOrderQuery { get; set; } = new PellelorSupportOrderQueryItem();
        #endregion

        #region 订货单统计
        public PellelorSupportOrderStaticsItem SupportOrderStatics { get; set; } = new PellelorSupportOrderStaticsItem();
        #endregion

        #region 任务分组
        public PellelorTargetGroupItem TargetGroup { get; set; } = new PellelorTargetGroupItem();
        #endregion

        #region 任务管理
        public PellelorTargetItem Target { get; set; } = new PellelorTargetItem();
        #endregion

        #region 进货单
        public PellelorTradeOrderItem TradeOrder { get; set; } = new PellelorTradeOrderItem();
        #endregion

        #region 进货单查询
        public PellelorTradeOrderQueryItem TradeOrderQuery { get; set; } = new PellelorTradeOrderQueryItem();
        #endregion

        #region 进货退货单
        public PellelorTradeReturnOrderItem TradeReturnOrder { get; set; } = new PellelorTradeReturnOrderItem();
        #endregion

        #region 进货退货单查询
        public PellelorTradeReturnOrderQueryItem TradeReturnOrderQuery { get; set; } = new PellelorTradeReturnOrderQueryItem();
        #endregion

        #region 进货退货统计
        public PellelorTradeReturnOrderStaticsItem TradeReturnOrderStatics { get; set; } = new PellelorTradeReturnOrderStaticsItem();
        #endregion

        #region 传票类型
        public PellelorVoucherItem Voucher { get; set; } = new PellelorVoucherItem();
        #endregion

        #region 信用额度
        public PellelorLimitItem Limit { get; set; } = new PellelorLimitItem();
        #endregion

        #region 送货查询
        public PellelorDeliveryQueryItem DeliveryQuery { get; set; } = new PellelorDeliveryQueryItem();

        #endregion

        #region 押金回冲
        public PellelorDepositRecreaseOrderItem DepositRecreaseOrder { get; set; } = new PellelorDepositRecreaseOrderItem();
        #endregion

        #region 押金回冲查询
        public PellelorDepositRecreaseOrderQueryItem DepositRecreaseOrderQuery { get; set; } = new PellelorDepositRecreaseOrderQueryItem();
        #endregion

        #region 积分回冲
        public PellelorScoreRecreaseOrderItem ScoreRecreaseOrder { get; set; } = new PellelorScoreRecreaseOrderItem();
        #endregion

        #region 积分回冲查询
        public PellelorScoreRecreaseOrderQueryItem ScoreRecreaseOrderQuery { get; set; } = new PellelorScoreRecreaseOrderQueryItem();

        #endregion

        #region App首页统计
        public PellelorAppStatisticsHomeItem AppStatisticsHome { get; set; } = new PellelorAppStatisticsHomeItem();
        #endregion

        #region 进销存报表
        public PellelorAppInventoryReportItem AppInventoryReport { get; set; } = new PellelorAppInventoryReportItem();
        #endregion

        #region 数据统计分析
        public PellelorAppDataAnalysisItem AppDataAnalysis { get; set; } = new PellelorAppDataAnalysisItem();
        #endregion

        #region 资金账户
        /// <summary>
        /// Its class allows Created, Edited, Deleted, Enabled, AllowPrint and Made for Finance
        /// only; for a role that shares no bit with Finance, ValidateDefault finds no matching
        /// attribute and clears all of this item's bool flags through SetEnabled.
        /// </summary>
        public PellelorAccountVoucherItem AccountVoucher { get; set; } = new PellelorAccountVoucherItem();
        #endregion

        #region 销售金额报表
        public PellelorSaleAmountItem SaleAmount { get; set; } = new PellelorSaleAmountItem();
        #endregion

        #region 付填返统计
        public PellelorPsiStatisticsItem PsiStatistics { get; set; } = new PellelorPsiStatisticsItem();
        #endregion

        #region 销售业绩统计
        public PellelorSalesPerformanceStatisticsItem SalesPerformanceStatistics { get; set; } = new PellelorSalesPerformanceStatisticsItem();
        #endregion

        #region 销售统计分析
        public PellelorSaleStatisticsItem SaleStatistics { get; set; } = new PellelorSaleStatisticsItem();
        #endregion


        #region 销售目标分组
        public PellelorSaleTargetGroupItem SaleTargetGroup { get; set; } = new PellelorSaleTargetGroupItem();
        #endregion

        #region 销售目标
        public PellelorSaleTragetItem SaleTarget { get; set; } = new PellelorSaleTragetItem();
        #endregion

        #region 销售排名
        public PellelorSaleRankItem SaleRank { get; set; } = new PellelorSaleRankItem();

        #endregion

        #region 仓储
        #region 仓储单
        public PellelorStorageOrderItem StorageOrder { get; set; } = new PellelorStorageOrderItem();
        #endregion

        #region 仓储出库单
        public PellelorStorageOutOrderItem StorageOutOrder { get; set; } = new PellelorStorageOutOrderItem();
        #endregion
        #endregion

        #region 仓储统计
        public PellelorStorageStaticsItem StorageStatics { get; set; } = new PellelorStorageStaticsItem();
        #endregion


        #region Private Methods
        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool SetValue(object value)
        {
            //判断传入的值是否是类对象
            Type t = value.GetType();
            // A null value has already thrown NullReferenceException at GetType above; boxed value
            // types such as an int or an enum report IsClass false and are refused before any
            // property is scanned.
            if (!t.IsClass) return false;



            //利用反射进入当前类
            Type type = this.GetType();

            //通过反射获取字段列表
            foreach (PropertyInfo p in type.GetProperties())
            {
                //判断类型是否相等  先只支持第一层赋值
                if (p.PropertyType == t && p.CanWrite)
                {
                    // The match needs the declared property type to equal the runtime type of
                    // value exactly, so an instance of a subclass of an item type is not accepted;
                    // the whole item is replaced, and code still holding the old instance keeps
                    // the old flags.
                    p.SetValue(this, value, null);
                    // Stops at the first writable match in the order reflection returns the
                    // properties; any later property of the same type stays untouched.
                    return true;
                }
            }

            // No writable property is declared with exactly that type, so nothing changes and the
            // caller gets false.
            return false;
        }

        /// <summary>
        /// 通过对象类型获取对象值
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public object GetValue(Type type)
        {
            //利用反射进入当前类
            Type t = this.GetType();

            //通过反射获取字段列表
            foreach (PropertyInfo p in t.GetProperties())
            {
                //判断类型是否相等  先只支持第一层赋值
                if (p.PropertyType == type && p.CanRead)
                {
                    // Works like SetValue: exact type equality, and the first readable match wins;
                    // for a class-typed item the returned reference is the live object, so
                    // changing its flags changes this object.
                    return p.GetValue(this, null);
                }
            }

            // Null means no property is declared with exactly that type; a caller cannot tell this
            // apart from a matching property that holds null.
            return null;
        }

        //保存本机已经选中的权限中，没有的权限默认值赋值为false
        public void ValidateDefault(LimitRoleType role)
        {
            // For the given role, each item whose class carries limitBoolPropertysItem and a
            // LimitUIEnable matching the role has its bool flags rewritten: true when the flag is
            // named in that LimitUIEnable's BoolPropertys, false otherwise. Items with no
            // limitBoolPropertysItem, or whose LimitUIEnable attributes share no bit with role,
            // have every flag cleared through SetEnabled.
            Type type = this.GetType();
            PropertyInfo[] pi = type.GetProperties();
            foreach (var item in pi)
            {
                if (!item.GetType().IsClass) continue;
                //如果属性配置了权限信息 属性代表这个类型下的，里边的属性就是这个类型的权限信息
                if (item.PropertyType.GetCustomAttributes(typeof(limitBoolPropertysItemAttribute), true) is limitBoolPropertysItemAttribute[] attributes && attributes.Any())
                {
                    // Attributes are read from the item's class, meaning the property type and not
                    // the property itself, and the true argument lets attributes inherited from a
                    // base class count.
                    var perPat = item.PropertyType.GetCustomAttributes(typeof(LimitUIEnableAttribute), true) as LimitUIEnableAttribute[];
                    // When an item has limitBoolPropertysItem but no LimitUIEnable at all, neither
                    // branch runs and its flags keep whatever values they already had.
                    if (perPat.Any())
                    {
                        // Role matching is a bitwise test, and only the first matching attribute
                        // is used if several are present; for example, role Finance against
                        // RoleType Finance | Market gives Finance, which is nonzero, so it
                        // matches. A role value of zero matches nothing, so every such item is
                        // cleared.
                        LimitUIEnableAttribute per = perPat.ToList().Find(x => (x.RoleType & role) != 0);
                        // Example: PellelorAccountVoucherItem with role Finance matches, so its
                        // bool properties named Created, Edited, Deleted, Enabled, AllowPrint and
                        // Made become true, while one named AllowExport would become false even
                        // though limitBoolPropertysItem lists it; that attribute is only checked
                        // for presence and decides whether the item is processed here.
                        if (per != null)
                        {
                            // The item's class-typed properties are descended into one level, and
                            // its other properties are treated as flags directly.
                            PropertyInfo[] properInfo = item.PropertyType.GetProperties();
                            // A listed flag is set to (per.RoleType & role) != 0, which the Find
                            // above already guarantees is true, so listed means true and unlisted
                            // means false. Names are compared with exact, case-sensitive equality,
                            // so "created" would not match Created. Only values that are bool when
                            // read are touched; other types, and a bool? holding null, are
                            // skipped.
                            foreach (var pm in properInfo)
                            {
                                //如果是类，则有含有权限信息的字段，判断这个是否匹配当前角色配置，如果不匹配，则赋值为false；；指针权限层
                                if (pm.PropertyType.IsClass)
                                {
                                    // Flags on a nested object are matched by their own names
                                    // against the same BoolPropertys list, not by the name of the
                                    // property that holds the nested object.
                                    PropertyInfo[] perinfo = pm.PropertyType.GetProperties();
                                    // Each access re-reads the item and then the nested object
                                    // from this instance, so the object written to is the one
                                    // currently stored in those properties.
                                    foreach (var proper in perinfo)
                                    {
                                        //保证值是bool;防止HashSet中
                                        if (proper.GetValue(pm.GetValue(item.GetValue(this, null), null), null) is bool)
                                        {
                                            //如果匹配权限最结果为true；否则为false
                                            if (per.BoolPropertys.ToList().Find(x => x.Equals(proper.Name)) != null)
                                                proper.SetValue(pm.GetValue(item.GetValue(this, null), null), (per.RoleType & role) != 0, null);
                                            else
                                                proper.SetValue(pm.GetValue(item.GetValue(this, null), null), false, null);
                                        }
                                    }
                                }
                                else
                                {
                                    //保证值是bool;防止HashSet中
                                    if (pm.GetValue(item.GetValue(this, null), null) is bool boolValue)
                                    {
                                        //如果匹配权限最结果为true；否则为false
                                        if (per.BoolPropertys.ToList().Find(x => x.Equals(pm.Name)) != null)
                                            pm.SetValue(item.GetValue(this, null), (per.RoleType & role) != 0, null);
                                        else
                                            pm.SetValue(item.GetValue(this, null), false, null);
                                    }
                                }
                            }

                        }
                        else
                            SetEnabled(item);
                    }

                }
                else
                    SetEnabled(item);
            }
        }

        //递归设置值；主要为指针权限分类使用
        private void SetEnabled(PropertyInfo pr)
        {
            // Clears the item held in pr: every bool-valued property of the item, and of each of
            // its class-typed properties one level down, is set to false. No path here sets true,
            // and the walk stops after that one nested level without calling itself again.
            PropertyInfo[] pi = pr.PropertyType.GetProperties();
            foreach (var item in pi)
            {
                if (item.PropertyType.IsClass)
                {
                    PropertyInfo[] se = item.PropertyType.GetProperties();
                    foreach (var ki in se)
                    {
                        // The item and the nested object are read afresh on each access, so the
                        // target is whatever those properties hold at that moment; if a nested
                        // property holds null, the reflected read on it throws instead of being
                        // skipped.
                        if (ki.GetValue(item.GetValue(pr.GetValue(this, null), null), null) is bool)
                        {
                            ki.SetValue(item.GetValue(pr.GetValue(this, null), null), false, null);

                        }
                    }
                }
                else
                {
                    // Flags on the item itself are handled here; values that are not bool are left
                    // untouched.
                    if (item.GetValue(pr.GetValue(this, null), null) is bool)
                    {
                        item.SetValue(pr.GetValue(this, null), false, null);
                    }
                }
            }
        }

        /// <summary>
        /// 一键权限全开或全闭
        /// </summary>
        /// <param name="IsBoss"></param>
        public void SetIsEnabledAllLimit(bool IsBoss)
        {
            // Unlike ValidateDefault, this reads no attributes or roles: every bool-valued
            // property of every item, and of each item's class-typed properties one level down, is
            // set to IsBoss. A later ValidateDefault call overwrites the flags on the items it
            // processes, so whichever method runs last decides those values.
            foreach (PropertyInfo item in GetType().GetProperties())
            {
                //先判断当前节点属性下是否还有类 得到类型
                if (!item.GetType().IsClass) continue;
                // Only the item's own properties and one nested level are walked, the same depth
                // that SetEnabled covers.
                foreach (PropertyInfo item1 in item.PropertyType.GetProperties())
                {
                    //同样判断是否是类
                    if (item1.PropertyType.IsClass)
                    {
                        //判断是否是bool
                        foreach (var pr in item1.PropertyType.GetProperties())
                        {
                            //设置Bool属性
                            if (pr.GetValue(item1.GetValue(item.GetValue(this, null), null), null) is bool)
                            {
                                // Example: SetIsEnabledAllLimit(false) leaves no bool flag set to
                                // true within that depth, the same result as calling SetEnabled on
                                // every item.
                                pr.SetValue(item1.GetValue(item.GetValue(this, null), null), IsBoss, null);
                            }

                        }
                    }
                    else
                    {
                        //判断是否是bool
                        if (item1.GetValue(item.GetValue(this, null), null) is bool)
                        {
                            // Bool flags on the item itself get the same value as the nested ones.
                            item1.SetValue(item.GetValue(this, null), IsBoss, null);
                        }

                    }
                }
            }

        }
        #endregion
    }
}
