/*
 * Builds the server addresses the client calls. Each static method reads the current base from
 * Url.Domain() and appends a fixed "Controller/Action" path, returning the joined string without
 * sending any request. The class keeps no state of its own, so the base is read fresh on every
 * call and the methods can be called in any order. Most method names are the controller and action
 * joined by an underscore, but several paths differ from their names, so match server routes by
 * the path string. If Url.Domain() returns null, C# string concatenation treats it as empty, and
 * only the relative path comes back.
 */
using System.Data.SQLite;

namespace Pellelor.Db.Utils
{
    /// <summary>
    /// jole服务器Url地址管理
    /// </summary>
    public static class GetUrl
    {
        /// <summary>
        /// 获取登陆二维码地址
        /// </summary>
        public static string Login_GetLoginQrCode()
        {
            // Url.Domain() is read on every call, so a change to the domain takes effect on the
            // next call. The path is appended with no separator, so Domain() must end in "/": a
            // domain ending in ".../api/" gives ".../api/PellelorLogin/GetLoginQrCode".
            return Url.Domain() + "PellelorLogin/GetLoginQrCode";
        }

        #region 通用接口

        /// <summary>
        /// 查询单位
        /// </summary>
        public static string Common_QueryOrgan()
        {
            // This is the exact-lookup counterpart of QueryOrganLike below. Both sit under the
            // Common controller segment, and only the action segment tells them apart.
            return Url.Domain() + "Common/QueryOrgan";
        }

        /// <summary>
        /// 查询单位列表
        /// </summary>
        public static string Common_QueryOrganLike()
        {
            // The "Like" variant of QueryOrgan. With a base of ".../api/" it yields
            // ".../api/Common/QueryOrganLike".
            return Url.Domain() + "Common/QueryOrganLike";
        }

        /// <summary>
        /// 查询单位账户余额
        /// </summary>
        public static string Common_QueryOrganBalance()
        {
            // The address carries no query string. Anything the request needs, such as which unit
            // to check, is left to the code that uses this address.
            return Url.Domain() + "Common/QueryOrganBalance";
        }

        /// <summary>
        /// 查询操作人员
        /// </summary>
        public static string Common_QueryLimitUsers()
        {
            // This is the plain action. The next method adds "Like" to the same action name, even
            // though both carry the same summary text.
            return Url.Domain() + "Common/QueryLimitUsers";
        }

        /// <summary>
        /// 查询操作人员
        /// </summary>
        public static string Common_QueryLimitUsersLike()
        {
            // Adds "Like" to the QueryLimitUsers action, so the two methods reach separate server
            // actions despite their identical summaries.
            return Url.Domain() + "Common/QueryLimitUsersLike";
        }


        /// <summary>
        /// 查询部门 
        /// </summary>
        public static string Common_QueryDepartments()
        {
            // One of four department actions under Common: QueryDepartments, QueryDepartmentsAll,
            // QueryDepartmentsLike and QueryDepartmentsLikeALL. Each one is a separate route.
            return Url.Domain() + "Common/QueryDepartments";
        }

        /// <summary>
        /// 查询所有部门
        /// </summary>
        public static string Common_QueryDepartmentsAll()
        {
            // The action name QueryDepartmentsAll also appears under LimitGroup and SaleManager
            // further down. This method targets the Common controller only.
            return Url.Domain() + "Common/QueryDepartmentsAll";
        }

        /// <summary>
        /// 查询部门
        /// </summary>
        public static string Common_QueryDepartmentsLike()
        {
            // The "Like" variant of QueryDepartments. Compare it with the next method, whose path
            // orders its words differently from its method name.
            return Url.Domain() + "Common/QueryDepartmentsLike";
        }

        /// <summary>
        /// 查询所有部门
        /// </summary>
        public static string Common_QueryDepartmentsAllLike()
        {
            // The path puts "Like" before "ALL", with "ALL" in upper case, which reverses the
            // order in the method name. Searching server routes for "QueryDepartmentsAllLike" will
            // not find it; search for "QueryDepartmentsLikeALL".
            return Url.Domain() + "Common/QueryDepartmentsLikeALL";
        }

        /// <summary>
        /// 查询会计科目
        /// </summary>
        public static string Common_QuerySubjectChilds()
        {
            // First of the Common subject actions: children, parents, a Like search, a single
            // subject and siblings. The Subject controller further down has its own, separate
            // actions.
            return Url.Domain() + "Common/QuerySubjectChilds";
        }

        /// <summary>
        /// 查询会计科目
        /// </summary>
        public static string Common_QuerySubjectParents()
        {
            // Differs from QuerySubjectChilds above only in the action segment. Both go to the
            // Common controller.
            return Url.Domain() + "Common/QuerySubjectParents";
        }

        /// <summary>
        /// 查询会计科目
        /// </summary>
        public static string Common_QuerySubjectLike()
        {
            // The Like search for subjects under Common. It is a different route from
            // Subject/QueryChild, Subject/QuerySystem and Subject/QueryDefualt further down.
            return Url.Domain() + "Common/QuerySubjectLike";
        }


        /// <summary>
        /// 查询会计科目详情
        /// </summary>
        public static string Common_QuerySubject()
        {
            // No subject identifier is built into the address, so the subject to fetch must be
            // sent with the request, not in the path.
            return Url.Domain() + "Common/QuerySubject";
        }

        /// <summary>
        /// 查询会计科目兄弟节点
        /// </summary>
        public static string Common_QuerySubjectBrothers()
        {
            // The last of the Common subject actions. With a base of ".../api/" it yields
            // ".../api/Common/QuerySubjectBrothers".
            return Url.Domain() + "Common/QuerySubjectBrothers";
        }

        /// <summary>
        /// 查询末端单据编号
        /// </summary>
        public static string Common_QueryOrderCode()
        {
            // This class only produces the address. No order number is generated, counted or
            // cached here.
            return Url.Domain() + "Common/QueryOrderCode";
        }

        /// <summary>
        /// 查询客户类型(列表)
        /// </summary>
        public static string Common_QueryDealerTypeList()
        {
            // List action under Common. The Updealer, Downdealer and RelatedCompany controllers
            // later expose their own QueryClassList actions, which are separate routes.
            return Url.Domain() + "Common/QueryDealerTypeList";
        }

        /// <summary>
        /// 查询产品类别(列表)
        /// </summary>
        public static string Common_QueryProductClassList()
        {
            // Common/QueryProductClassList is not the same route as the QueryClassList actions of
            // the dealer controllers, even though the summaries are similar.
            return Url.Domain() + "Common/QueryProductClassList";
        }

        /// <summary>
        /// 查询客户简称
        /// </summary>
        public static string Common_QueryCustomerInfo()
        {
            // Uses the Common controller. The next method, QueryTTM, shares that controller
            // segment with a different action.
            return Url.Domain() + "Common/QueryCustomerInfo";
        }

        /// <summary>
        /// 查询客户简称列表
        /// </summary>
        public static string Common_QueryTTM()
        {
            // The action segment is "QueryTTM", exactly as it appears in the method name.
            return Url.Domain() + "Common/QueryTTM";
        }

        /// <summary>
        /// 查询产品特性
        /// </summary>
        public static string Common_QueryFeatures()
        {
            // QueryFeatures and QueryAdaptation, which follows, are the two product-attribute
            // actions kept under Common. Neither has a Like variant.
            return Url.Domain() + "Common/QueryFeatures";
        }

        /// <summary>
        /// 查询产品适配
        /// </summary>
        public static string Common_QueryAdaptation()
        {
            // A fixed string with no variant suffix. With a base of ".../api/" it yields
            // ".../api/Common/QueryAdaptation".
            return Url.Domain() + "Common/QueryAdaptation";
        }

        /// <summary>
        /// 查询工号
        /// </summary>
        public static string Common_QueryWorkId()
        {
            // Common/QueryWorkId. The next method looks up personnel under the same controller.
            return Url.Domain() + "Common/QueryWorkId";
        }

        /// <summary>
        /// 查询人员
        /// </summary>
        public static string Common_QueryPersonnelCom()
        {
            // The "Com" suffix is part of the action segment. This is a different route from
            // Personnel/QueryList in the personnel group further down.
            return Url.Domain() + "Common/QueryPersonnelCom";
        }

        /// <summary>
        /// 查询班次
        /// </summary>
        public static string Common_QueryAttenceGroupShiftList()
        {
            // The same action name, QueryAttenceGroupShiftList, also exists under
            // AttenceGroupSchedual. This method targets Common.
            return Url.Domain() + "Common/QueryAttenceGroupShiftList";
        }

        /// <summary>
        /// 查询考勤组
        /// </summary>
        public static string Common_QueryAttenceGroupList()
        {
            // The attendance-group list under Common, placed next to the shift list above.
            return Url.Domain() + "Common/QueryAttenceGroupList";
        }

        /// <summary>
        /// 查询商户行业
        /// </summary>
        public static string Common_QueryMerchantIndustry()
        {
            // The last Common address. From here on, each group switches to its own document
            // controller segment.
            return Url.Domain() + "Common/QueryMerchantIndustry";
        }


        #endregion



        #region 采购销售单接口

        /// <summary>
        /// 查询产品系统参数
        /// </summary>
        public static string PurchaseSellOrder_QueryProductSystemParameter()
        {
            // The PurchaseSellOrder controller starts here. This action and the next differ only
            // by "System" inside the action name.
            return Url.Domain() + "PurchaseSellOrder/QueryProductSystemParameter";
        }

        /// <summary>
        /// 查询产品择业参数
        /// </summary>
        public static string PurchaseSellOrder_QueryProductParameter()
        {
            // The same controller as the previous method, with "System" left out of the action
            // name.
            return Url.Domain() + "PurchaseSellOrder/QueryProductParameter";
        }

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string PurchaseSellOrder_QueryOrderDraftList()
        {
            // The action is "QueryDraftList", not "QueryOrderDraftList" as the method name
            // suggests. QueryDraftList recurs under 21 controllers in this class, so the
            // controller segment is what picks the route.
            return Url.Domain() + "PurchaseSellOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开采购销售单
        /// </summary>
        public static string PurchaseSellOrder_OpenDraftOrder()
        {
            // Pairs with the draft list above. A QueryDraftList and OpenDraftOrder pair under one
            // controller is the pattern most document groups below repeat.
            return Url.Domain() + "PurchaseSellOrder/OpenDraftOrder";
        }

        /// <summary>
        /// 查询产品
        /// </summary>
        public static string PurchaseSellOrder_QueryProduct()
        {
            // One of seven QueryProduct actions in this class: PurchaseSellOrder, SaleOrder,
            // TradeOrder, TradeReturnOrder, RetailOrder, TradeSpecial and StorageOrder. Choose the
            // method by controller, since the action segment is identical.
            return Url.Domain() + "PurchaseSellOrder/QueryProduct";
        }

        #endregion

        #region 入库单接口

        /// <summary>
        /// 查询数据源草稿列表
        /// </summary>
        public static string StockOrder_QueryDataSourceDraftList()
        {
            // StockOrder uses "QueryDataSourceDraftList", not the shared QueryDraftList action
            // name, so it does not follow the common draft pattern.
            return Url.Domain() + "StockOrder/QueryDataSourceDraftList";
        }

        /// <summary>
        /// 打开数据源单
        /// </summary>
        public static string StockOrder_OpenDataSource()
        {
            // The action is "OpenDataSourceOrder", which is longer than the "OpenDataSource" in
            // the method name.
            return Url.Domain() + "StockOrder/OpenDataSourceOrder";
        }

        /// <summary>
        /// 查询入库批次编号
        /// </summary>
        public static string StockOrder_QueryBatch()
        {
            // StockOrder/QueryBatch. Batch numbers are fetched from the server; this class does
            // not construct them.
            return Url.Domain() + "StockOrder/QueryBatch";
        }

        #endregion

        #region 销售单接口

        /// <summary>
        /// 查询销售单草稿列表
        /// </summary>
        public static string SaleOrder_QueryDraftList()
        {
            // SaleOrder's QueryDraftList. Only the controller segment separates it from the other
            // 20 draft-list routes.
            return Url.Domain() + "SaleOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开销售草稿订单
        /// </summary>
        public static string SaleOrder_OpenDraftOrder()
        {
            // The open action paired with SaleOrder's draft list above.
            return Url.Domain() + "SaleOrder/OpenDraftOrder";
        }

        /// <summary>
        /// 查询产品
        /// </summary>
        public static string SaleOrder_QueryProduct()
        {
            // SaleOrder's QueryProduct. It is a separate route from the PurchaseSellOrder and
            // TradeOrder actions of the same name.
            return Url.Domain() + "SaleOrder/QueryProduct";
        }

        /// <summary>
        /// 查询单位
        /// </summary>
        public static string SaleOrder_QueryReceiveDepartments()
        {
            // The exact form of this action. The "Like" variant follows.
            return Url.Domain() + "SaleOrder/QueryReceiveDepartments";
        }

        /// <summary>
        /// 查询单位
        /// </summary>
        public static string SaleOrder_QueryReceiveDepartmentsLike()
        {
            // Adds "Like" to the previous action. With a base of ".../api/" it yields
            // ".../api/SaleOrder/QueryReceiveDepartmentsLike".
            return Url.Domain() + "SaleOrder/QueryReceiveDepartmentsLike";
        }

        #endregion

        #region 商贸单接口

        /// <summary>
        /// 查询销售单列表
        /// </summary>
        public static string TradeOrder_QuerySaleOrderList()
        {
            // TradeOrder lists sale orders here and opens a chosen one through the next address.
            return Url.Domain() + "TradeOrder/QuerySaleOrderList";
        }

        /// <summary>
        /// 引用销售单
        /// </summary>
        public static string TradeOrder_OpenSaleOrder()
        {
            // The action name OpenSaleOrder is shared with RetailOrder and SaleManager; only the
            // controller segment differs.
            return Url.Domain() + "TradeOrder/OpenSaleOrder";
        }

        /// <summary>
        /// 查询商品
        /// </summary>
        public static string TradeOrder_QueryProduct()
        {
            // TradeOrder's QueryProduct. TradeReturnOrder further down has its own action of the
            // same name.
            return Url.Domain() + "TradeOrder/QueryProduct";
        }

        #endregion

        #region 经销商接口

        /// <summary>
        /// 查询经销商类别
        /// </summary>
        public static string Updealer_QueryClassList()
        {
            // QueryClassList also exists under Downdealer and RelatedCompany. Each is a separate
            // route.
            return Url.Domain() + "Updealer/QueryClassList";
        }

        /// <summary>
        /// 查询供应商
        /// </summary>
        public static string Updealer_QueryList()
        {
            // The same QueryList action name as in ten other controllers in this class, so only
            // "Updealer" selects this route.
            return Url.Domain() + "Updealer/QueryList";
        }

        #endregion

        #region 客户接口

        /// <summary>
        /// 查询客户类别
        /// </summary>
        public static string Downdealer_QueryClassList()
        {
            // Downdealer's class list. It is separate from the customer-category list in the next
            // method.
            return Url.Domain() + "Downdealer/QueryClassList";
        }

        /// <summary>
        /// 查询客户分类
        /// </summary>
        public static string Downdealer_QueryCustomerCategoryListt()
        {
            // The path ends in "List", while the method name ends in "Listt". This action is also
            // a different route from CustomerCategory/QueryList further down.
            return Url.Domain() + "Downdealer/QueryCustomerCategoryList";
        }

        /// <summary>
        /// 查询客户
        /// </summary>
        public static string Downdealer_QueryList()
        {
            // One of the eleven QueryList routes, told apart only by controller.
            return Url.Domain() + "Downdealer/QueryList";
        }

        /// <summary>
        /// 查询客户渠道
        /// </summary>
        public static string Downdealer_QueryChannelList()
        {
            // The channel list, under the same Downdealer controller segment as the neighbouring
            // methods.
            return Url.Domain() + "Downdealer/QueryChannelList";
        }

        /// <summary>
        /// 查询客户仓库
        /// </summary>
        public static string Downdealer_QueryDownDealerLocalDepotList()
        {
            // Inside the action segment, "DownDealer" has a capital second D, unlike the
            // controller segment "Downdealer". Both are kept here exactly as written.
            return Url.Domain() + "Downdealer/QueryDownDealerLocalDepotList";
        }

        #endregion

        #region 客户分类

        /// <summary>
        /// 查询客户分类
        /// </summary>
        public static string CustomerCategory_QueryList()
        {
            // CustomerCategory/QueryList. The details of a single entry come from OpenById, the
            // next method.
            return Url.Domain() + "CustomerCategory/QueryList";
        }

        /// <summary>
        /// 查询客户分类详情
        /// </summary>
        public static string CustomerCategory_OpenById()
        {
            // OpenById also appears under Voucher and Promotion, so the controller segment is what
            // picks the route.
            return Url.Domain() + "CustomerCategory/OpenById";
        }

        /// <summary>
        /// 查询收款账户详情
        /// </summary>
        public static string Voucher_OpenById()
        {
            // This method sits in the customer-category group, but it targets the Voucher
            // controller, not CustomerCategory.
            return Url.Domain() + "Voucher/OpenById";
        }

        #endregion

        #region 客户管理
        /// <summary>
        /// 查询客户积分记录
        /// </summary>
        public static string ScoreOrder_QueryScoreRecord()
        {
            // ScoreOrder/QueryScoreRecord. ScoreRecreaseOrder further down has an action with the
            // same name.
            return Url.Domain() + "ScoreOrder/QueryScoreRecord";
        }



        /// <summary>
        /// 查询客户保证金记录
        /// </summary>
        public static string DepositOrder_QueryDepositVoucher()
        {
            // The controller here is DepositOrder. The deposit open actions below go through
            // CustomerManager instead.
            return Url.Domain() + "DepositOrder/QueryDepositVoucher";
        }

        /// <summary>
        /// 查询客户账户
        /// </summary>
        public static string CustomerManager_QueryCustomerCapital()
        {
            // The first CustomerManager address. The four after it open deposit and score
            // documents and their Recrease forms.
            return Url.Domain() + "CustomerManager/QueryCustomerCapital";
        }

        /// <summary>
        /// 打开保证金单
        /// </summary>
        public static string CustomerManager_OpenDepositOrder()
        {
            // Opens the deposit document. The Recrease form follows in the next method.
            return Url.Domain() + "CustomerManager/OpenDepositOrder";

        }

        /// <summary>
        /// 打开保证金撤单
        /// </summary>
        public static string CustomerManager_OpenDepositRecreaseOrder()
        {
            // Identical to the previous path except that "Recrease" is inserted before "Order".
            return Url.Domain() + "CustomerManager/OpenDepositRecreaseOrder";

        }

        /// <summary>
        /// 打开积分单
        /// </summary>
        public static string CustomerManager_OpenScoreOrder()
        {
            // The score document, under the same CustomerManager controller.
            return Url.Domain() + "CustomerManager/OpenScoreOrder";

        }

        /// <summary>
        /// 打开积分撤单
        /// </summary>
        public static string CustomerManager_OpenScoreRecreaseOrder()
        {
            // The score counterpart of OpenDepositRecreaseOrder, built by the same insertion of
            // "Recrease".
            return Url.Domain() + "CustomerManager/OpenScoreRecreaseOrder";

        }
        #endregion

        #region 仓库

        /// <summary>
        /// 查询仓库库存
        /// </summary>
        public static string Depot_QueryDepotQty()
        {
            // Depot/QueryDepotQty. InventoryOrder has its own QueryDepotQty action, which is a
            // different route.
            return Url.Domain() + "Depot/QueryDepotQty";
        }

        #endregion


        #region 调拨单

        /// <summary>
        /// 查询调拨订单草稿
        /// </summary>
        public static string RequisitionOrder_QueryDraftList()
        {
            // RequisitionOrder's draft list, using the shared QueryDraftList action name.
            return Url.Domain() + "RequisitionOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开调拨单
        /// </summary>
        public static string RequisitionOrder_OpenDraftOrder()
        {
            // Opens a RequisitionOrder draft. RequisitionOutOrder and DepotManager each have an
            // OpenRequisitionOrder action, and both are different routes from this one.
            return Url.Domain() + "RequisitionOrder/OpenDraftOrder";
        }

        /// <summary>
        /// 查询调拨产品
        /// </summary>
        public static string RequisitionOrder_QueryProductByCode()
        {
            // QueryProductByCode also exists under DeliveryOrder, as a separate route.
            return Url.Domain() + "RequisitionOrder/QueryProductByCode";
        }

        #endregion

        #region 调拨出库单

        /// <summary>
        /// 查询调拨订单
        /// </summary>
        public static string RequisitionOutOrder_QueryRequisitionOrderList()
        {
            // RequisitionOutOrder lists requisition orders, then opens one through the next
            // address.
            return Url.Domain() + "RequisitionOutOrder/QueryRequisitionOrderList";
        }

        /// <summary>
        /// 打开调拨订单
        /// </summary>
        public static string RequisitionOutOrder_OpenRequisitionOrder()
        {
            // Has the same action name as DepotManager/OpenRequisitionOrder; only the controller
            // differs.
            return Url.Domain() + "RequisitionOutOrder/OpenRequisitionOrder";
        }

        #endregion

        #region 调拨入库单

        /// <summary>
        /// 查询调拨出库单
        /// </summary>
        public static string RequisitionInOrder_QuerySourceOrder()
        {
            // QuerySourceOrder also appears under Payment and Gathering.
            return Url.Domain() + "RequisitionInOrder/QuerySourceOrder";
        }

        /// <summary>
        /// 打开调拨订单
        /// </summary>
        public static string RequisitionInOrder_OpenSourceOrder()
        {
            // Within this class, the OpenSourceOrder action exists only under RequisitionInOrder.
            return Url.Domain() + "RequisitionInOrder/OpenSourceOrder";
        }
        #endregion

        #region 调价单

        /// <summary>
        /// 查询调价单
        /// </summary>
        public static string AdjustPriceOrder_QueryDraftList()
        {
            // AdjustPriceOrder's QueryDraftList.
            return Url.Domain() + "AdjustPriceOrder/QueryDraftList";
        }

        /// <summary>
        /// 查询调价单打开
        /// </summary>
        public static string AdjustPriceOrder_OpenDraftOrder()
        {
            // AdjustPriceOrder's OpenDraftOrder, paired with the list above.
            return Url.Domain() + "AdjustPriceOrder/OpenDraftOrder";
        }

        #endregion

        #region 盘点单

        /// <summary>
        /// 查询仓库库存
        /// </summary>
        public static string InventoryOrder_QueryDepotQty()
        {
            // InventoryOrder/QueryDepotQty, which is distinct from Depot/QueryDepotQty above.
            return Url.Domain() + "InventoryOrder/QueryDepotQty";
        }

        /// <summary>
        /// 查询售卖库存
        /// </summary>
        public static string InventoryOrder_QuerySaleQty()
        {
            // Same InventoryOrder controller, with the sale-quantity action.
            return Url.Domain() + "InventoryOrder/QuerySaleQty";
        }

        /// <summary>
        /// 查询系统库存
        /// </summary>
        public static string InventoryOrder_QuerySystemTerminal()
        {
            // The system-terminal action. The merchant-terminal action follows in the next method.
            return Url.Domain() + "InventoryOrder/QuerySystemTerminal";
        }

        /// <summary>
        /// 查询商家库存
        /// </summary>
        public static string InventoryOrder_QueryMerchantTerminal()
        {
            // The last InventoryOrder address.
            return Url.Domain() + "InventoryOrder/QueryMerchantTerminal";
        }


        #endregion

        #region 报损单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string ScrapOrder_QueryDraftList()
        {
            // ScrapOrder's QueryDraftList.
            return Url.Domain() + "ScrapOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开报损单
        /// </summary>
        public static string ScrapOrder_OpenDraftOrder()
        {
            // ScrapOrder's OpenDraftOrder.
            return Url.Domain() + "ScrapOrder/OpenDraftOrder";
        }

        /// <summary>
        /// 查询盘点订单
        /// </summary>
        public static string ScrapOrder_QueryInventoryOrder()
        {
            // ScrapOrder and OverflowOrder both expose QueryInventoryOrder and OpenInventoryOrder
            // with identical action names.
            return Url.Domain() + "ScrapOrder/QueryInventoryOrder";
        }

        /// <summary>
        /// 报损引用盘点订单
        /// </summary>
        public static string ScrapOrder_OpenInventoryOrder()
        {
            // This is not the same route as DepotManager/OpenInventoryOrder further down.
            return Url.Domain() + "ScrapOrder/OpenInventoryOrder";
        }


        #endregion

        #region 报溢单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string OverflowOrder_QueryDraftList()
        {
            // OverflowOrder's QueryDraftList.
            return Url.Domain() + "OverflowOrder/QueryDraftList";
        }

        /// <summary>
        /// 报溢单
        /// </summary>
        public static string OverflowOrder_OpenDraftOrder()
        {
            // OverflowOrder's OpenDraftOrder.
            return Url.Domain() + "OverflowOrder/OpenDraftOrder";
        }

        /// <summary>
        /// 查询盘点订单
        /// </summary>
        public static string OverflowOrder_QueryInventoryOrder()
        {
            // Mirrors ScrapOrder/QueryInventoryOrder under the OverflowOrder controller.
            return Url.Domain() + "OverflowOrder/QueryInventoryOrder";
        }

        /// <summary>
        /// 报溢引用盘点订单
        /// </summary>
        public static string OverflowOrder_OpenInventoryOrder()
        {
            // Mirrors ScrapOrder/OpenInventoryOrder under the OverflowOrder controller.
            return Url.Domain() + "OverflowOrder/OpenInventoryOrder";
        }

        #endregion


        #region 采购退货单 

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string PurchaseReturnOrder_QueryDraftList()
        {

            // PurchaseReturnOrder's QueryDraftList.
            return Url.Domain() + "PurchaseReturnOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开采购退货单
        /// </summary>
        public static string PurchaseReturnOrder_OpenDraftOrder()
        {
            // PurchaseReturnOrder's OpenDraftOrder. It is separate from the
            // OpenPurchaseReturnOrder actions under PurchaseReturnOutOrder and PurchaseManager.
            return Url.Domain() + "PurchaseReturnOrder/OpenDraftOrder";
        }
        #endregion

        #region 采购退货出库单 

        /// <summary>
        /// 查询采购退货单
        /// </summary>
        public static string PurchaseReturnOutOrder_QueryPurchaseReturnOrderList()
        {
            // PurchaseReturnOutOrder lists purchase return orders, then opens one through the next
            // address.
            return Url.Domain() + "PurchaseReturnOutOrder/QueryPurchaseReturnOrderList";
        }

        /// <summary>
        /// 打开采购退货订单
        /// </summary>
        public static string PurchaseReturnOutOrder_OpenPurchaseReturnOrder()
        {
            // Has the same action name as PurchaseManager/OpenPurchaseReturnOrder, but a different
            // controller.
            return Url.Domain() + "PurchaseReturnOutOrder/OpenPurchaseReturnOrder";
        }
        #endregion

        #region 采购退结算单 

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string PurchaseReturnSettlementOrder_QueryDraftList()
        {
            // PurchaseReturnSettlementOrder's QueryDraftList.
            return Url.Domain() + "PurchaseReturnSettlementOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开采购退结算单
        /// </summary>
        public static string PurchaseReturnSettlementOrder_OpenDraftOrder()
        {
            // The OpenDraftOrder action for the same controller.
            return Url.Domain() + "PurchaseReturnSettlementOrder/OpenDraftOrder";
        }
        #endregion

        #region 商贸退货单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string TradeReturnOrder_QueryDraftList()
        {
            // TradeReturnOrder's QueryDraftList.
            return Url.Domain() + "TradeReturnOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开商贸退货订单
        /// </summary>
        public static string TradeReturnOrder_OpenDraftOrder()
        {
            // TradeReturnOrder's OpenDraftOrder.
            return Url.Domain() + "TradeReturnOrder/OpenDraftOrder";
        }

        /// <summary>
        /// 查询商品
        /// </summary>
        public static string TradeReturnOrder_QueryProduct()
        {
            // TradeReturnOrder's QueryProduct, separate from TradeOrder's.
            return Url.Domain() + "TradeReturnOrder/QueryProduct";
        }
        #endregion

        #region 零售单
        /// <summary>
        /// 查询商品
        /// </summary>
        public static string RetailOrder_QueryProduct()
        {
            // RetailOrder's QueryProduct.
            return Url.Domain() + "RetailOrder/QueryProduct";
        }


        /// <summary>
        /// 查询销售单
        /// </summary>
        public static string RetailOrder_QuerySaleOrder()
        {
            // The action is "QuerySaleOrder", in the singular, unlike TradeOrder's
            // "QuerySaleOrderList".
            return Url.Domain() + "RetailOrder/QuerySaleOrder";
        }

        /// <summary>
        /// 引用销售单
        /// </summary>
        public static string RetailOrder_OpenSaleOrder()
        {
            // RetailOrder's OpenSaleOrder. It is a separate route from the TradeOrder and
            // SaleManager actions of the same name.
            return Url.Domain() + "RetailOrder/OpenSaleOrder";
        }

        /// <summary>
        /// 查询挂单
        /// </summary>
        public static string RetailOrder_QueryPendingOrder()
        {
            // The query action has no "List" suffix, although the open action in the next method
            // does.
            return Url.Domain() + "RetailOrder/QueryPendingOrder";
        }

        /// <summary>
        /// 打开挂单
        /// </summary>
        public static string RetailOrder_OpenPendingOrderList()
        {
            // The action is "OpenPendingOrderList". Because the suffixes of the query and open
            // actions do not match, copy each string exactly.
            return Url.Domain() + "RetailOrder/OpenPendingOrderList";
        }


        #endregion

        #region 售后单

        /// <summary>
        /// 查询零售单列表
        /// </summary>
        public static string SupportOrder_QueryRetailOrderList()
        {
            // SupportOrder's retail-order list.
            return Url.Domain() + "SupportOrder/QueryRetailOrderList";
        }

        /// <summary>
        /// 上门查询订单
        /// </summary>
        public static string SupportOrder_InSiteQueryOrder()
        {
            // "InSiteQueryOrder" puts "InSite" before "Query", the reverse of the word order in
            // the next two actions.
            return Url.Domain() + "SupportOrder/InSiteQueryOrder";
        }

        /// <summary>
        /// 查询上门单列表
        /// </summary>
        public static string SupportOrder_QueryInSiteOrderList()
        {
            // The in-site order list under SupportOrder.
            return Url.Domain() + "SupportOrder/QueryInSiteOrderList";
        }

        /// <summary>
        /// 打开上门单
        /// </summary>
        public static string SupportOrder_OpenInSiteOrder()
        {
            // Opens one in-site order.
            return Url.Domain() + "SupportOrder/OpenInSiteOrder";
        }

        /// <summary>
        /// 查询售后单跟踪记录
        /// </summary>
        public static string SupportOrder_QuerySupportOrderTrailFollow()
        {
            // The trail-follow records. This is the last SupportOrder address.
            return Url.Domain() + "SupportOrder/QuerySupportOrderTrailFollow";
        }

        #endregion

        #region 零售退货单

        /// <summary>
        /// 查询已制单列表
        /// </summary>
        public static string RetailReturnOrder_QueryMadeList()
        {
            // RetailReturnOrder uses the QueryMadeList and OpenMadeOrder actions, not the
            // QueryDraftList pair.
            return Url.Domain() + "RetailReturnOrder/QueryMadeList";
        }

        /// <summary>
        /// 打开已制单
        /// </summary>
        public static string RetailReturnOrder_OpenMadeOrder()
        {
            // The open action paired with QueryMadeList.
            return Url.Domain() + "RetailReturnOrder/OpenMadeOrder";
        }

        #endregion

        #region 往来单位

        /// <summary>
        /// 查询往来单位类别
        /// </summary>
        public static string RelatedCompany_QueryClassList()
        {
            // RelatedCompany/QueryClassList, the third QueryClassList route.
            return Url.Domain() + "RelatedCompany/QueryClassList";
        }

        /// <summary>
        /// 查询往来单位
        /// </summary>
        public static string RelatedCompany_QueryList()
        {
            // RelatedCompany/QueryList.
            return Url.Domain() + "RelatedCompany/QueryList";
        }

        #endregion

        #region 汇款单 支付单

        /// <summary>
        /// 查询支付单
        /// </summary>
        public static string Payment_QuerySourceOrder()
        {
            // This group holds two controllers, Payment and Gathering. Each has QuerySourceOrder,
            // QueryDraftList and OpenDraftOrder.
            return Url.Domain() + "Payment/QuerySourceOrder";
        }

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string Payment_QueryDraftList()
        {
            // Payment's QueryDraftList.
            return Url.Domain() + "Payment/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string Payment_OpenDraftOrder()
        {
            // Payment's OpenDraftOrder.
            return Url.Domain() + "Payment/OpenDraftOrder";
        }

        /// <summary>
        /// 查询汇款单
        /// </summary>
        public static string Gathering_QuerySourceOrder()
        {
            // Gathering mirrors the three Payment addresses above.
            return Url.Domain() + "Gathering/QuerySourceOrder";
        }

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string Gathering_QueryDraftList()
        {
            // Gathering's QueryDraftList.
            return Url.Domain() + "Gathering/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string Gathering_OpenDraftOrder()
        {
            // Gathering's OpenDraftOrder.
            return Url.Domain() + "Gathering/OpenDraftOrder";
        }

        #endregion

        #region 预付款支出单
        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string PaymentIncrease_QueryDraftList()
        {
            // PaymentIncrease's QueryDraftList.
            return Url.Domain() + "PaymentIncrease/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string PaymentIncrease_OpenDraftOrder()
        {
            // PaymentIncrease's OpenDraftOrder.
            return Url.Domain() + "PaymentIncrease/OpenDraftOrder";
        }
        #endregion

        #region 预付款支出退回单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string PaymentRecrease_QueryDraftList()
        {
            // PaymentRecrease's QueryDraftList. The Increase and Recrease pairing is repeated for
            // the Gathering and Capital controllers.
            return Url.Domain() + "PaymentRecrease/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string PaymentRecrease_OpenDraftOrder()
        {
            // PaymentRecrease's OpenDraftOrder.
            return Url.Domain() + "PaymentRecrease/OpenDraftOrder";
        }
        #endregion

        #region 预收款收入单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string GatheringIncrease_QueryDraftList()
        {
            // GatheringIncrease's QueryDraftList.
            return Url.Domain() + "GatheringIncrease/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string GatheringIncrease_OpenDraftOrder()
        {
            // GatheringIncrease's OpenDraftOrder.
            return Url.Domain() + "GatheringIncrease/OpenDraftOrder";
        }
        #endregion

        #region 预收款收入退回单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string GatheringRecrease_QueryDraftList()
        {
            // GatheringRecrease's QueryDraftList.
            return Url.Domain() + "GatheringRecrease/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string GatheringRecrease_OpenDraftOrder()
        {
            // GatheringRecrease's OpenDraftOrder.
            return Url.Domain() + "GatheringRecrease/OpenDraftOrder";
        }

        #endregion

        #region 费用单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string ExpenseOrder_QueryDraftList()
        {
            // ExpenseOrder's QueryDraftList.
            return Url.Domain() + "ExpenseOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string ExpenseOrder_OpenDraftOrder()
        {
            // ExpenseOrder's OpenDraftOrder.
            return Url.Domain() + "ExpenseOrder/OpenDraftOrder";
        }

        #endregion

        #region 收入单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string IncomeOrder_QueryDraftList()
        {
            // IncomeOrder's QueryDraftList.
            return Url.Domain() + "IncomeOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string IncomeOrder_OpenDraftOrder()
        {
            // IncomeOrder's OpenDraftOrder.
            return Url.Domain() + "IncomeOrder/OpenDraftOrder";
        }


        #endregion

        #region 活期保证金单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string CapitalIncrease_QueryDraftList()
        {
            // CapitalIncrease's QueryDraftList.
            return Url.Domain() + "CapitalIncrease/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string CapitalIncrease_OpenDraftOrder()
        {
            // CapitalIncrease's OpenDraftOrder.
            return Url.Domain() + "CapitalIncrease/OpenDraftOrder";
        }

        #endregion

        #region 活期保证金退回单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string CapitalRecrease_QueryDraftList()
        {
            // CapitalRecrease's QueryDraftList.
            return Url.Domain() + "CapitalRecrease/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string CapitalRecrease_OpenDraftOrder()
        {
            // CapitalRecrease's OpenDraftOrder.
            return Url.Domain() + "CapitalRecrease/OpenDraftOrder";
        }

        #endregion

        #region 报盘表管理接口

        /// <summary>
        /// 查询报盘表
        /// </summary>
        public static string OfferEntry_QueryApplications()
        {
            // The only OfferEntry address in this class.
            return Url.Domain() + "OfferEntry/QueryApplications";
        }

        #endregion

        #region 合同管理接口

        /// <summary>
        /// 查询合同
        /// </summary>
        public static string Contract_QueryList()
        {
            // Contract/QueryList, the only Contract address.
            return Url.Domain() + "Contract/QueryList";
        }

        #endregion

        #region 考勤
        /// <summary>
        /// 查询考勤
        /// </summary>
        public static string Attence_QueryStatistic()
        {
            // The only Attence address. With a base of ".../api/" it yields
            // ".../api/Attence/QueryStatistic".
            return Url.Domain() + "Attence/QueryStatistic";

        }
        #endregion

        #region 人事管理接口

        /// <summary>
        /// 查询人员
        /// </summary>
        public static string Personnel_QueryList()
        {
            // Personnel/QueryList. Common/QueryPersonnelCom is a separate route.
            return Url.Domain() + "Personnel/QueryList";

        }

        /// <summary>
        /// 人员编辑信息
        /// </summary>
        public static string Personnel_QueryMaterial()
        {
            // Personnel/QueryMaterial, the second and last Personnel address.
            return Url.Domain() + "Personnel/QueryMaterial";
        }

        #endregion

        #region 人事管理升级接口
        /// <summary>
        /// 查询排班
        /// </summary>
        public static string AttenceGroupSchedual_QuerySchedual()
        {
            // The controller segment is "AttenceGroupSchedual", spelled exactly as in the method
            // name.
            return Url.Domain() + "AttenceGroupSchedual/QuerySchedual";
        }

        /// <summary>
        /// 查询考勤班次
        /// </summary>
        public static string AttenceGroupSchedual_QueryAttenceGroupShiftList()
        {
            // Has the same action name as Common/QueryAttenceGroupShiftList, but under a different
            // controller.
            return Url.Domain() + "AttenceGroupSchedual/QueryAttenceGroupShiftList";
        }

        #endregion

        #region 奖惩接口

        /// <summary>
        /// 查询员工奖惩
        /// </summary>
        public static string PersonnelReward_QueryList()
        {
            // PersonnelReward/QueryList.
            return Url.Domain() + "PersonnelReward/QueryList";
        }

        #endregion

        #region 月度目标管理接口

        /// <summary>
        /// 查询目标汇总表
        /// </summary>
        public static string Target_QueryList()
        {
            // SaleTarget below repeats these four actions. It keeps QueryList and replaces
            // "Target" with "SaleTarget" in the other three action names.
            return Url.Domain() + "Target/QueryList";
        }

        /// <summary>
        /// 查询目标小组
        /// </summary>
        public static string Target_QueryTargetGroupList()
        {
            // The group list. Its SaleTarget counterpart is QuerySaleTargetGroupList.
            return Url.Domain() + "Target/QueryTargetGroupList";
        }

        /// <summary>
        /// 查询目标小组-部门
        /// </summary>
        public static string Target_QueryTargetDepartmentList()
        {
            // The department list for target groups.
            return Url.Domain() + "Target/QueryTargetDepartmentList";
        }

        /// <summary>
        /// 查询目标小组人员
        /// </summary>
        public static string Target_QueryTargetGroupPersonnel()
        {
            // The personnel list for target groups.
            return Url.Domain() + "Target/QueryTargetGroupPersonnel";
        }
        #endregion

        #region 月度销售目标管理接口

        /// <summary>
        /// 查询目标汇总表
        /// </summary>
        public static string SaleTarget_QueryList()
        {
            // The SaleTarget counterpart of Target/QueryList. Only the controller segment differs.
            return Url.Domain() + "SaleTarget/QueryList";
        }

        /// <summary>
        /// 查询目标小组
        /// </summary>
        public static string SaleTarget_QuerySaleTargetGroupList()
        {
            // The SaleTarget counterpart of Target/QueryTargetGroupList.
            return Url.Domain() + "SaleTarget/QuerySaleTargetGroupList";
        }

        /// <summary>
        /// 查询目标小组-部门
        /// </summary>
        public static string SaleTarget_QuerySaleTargetDepartmentList()
        {
            // The SaleTarget counterpart of Target/QueryTargetDepartmentList.
            return Url.Domain() + "SaleTarget/QuerySaleTargetDepartmentList";
        }

        /// <summary>
        /// 查询目标小组人员
        /// </summary>
        public static string SaleTarget_QuerySaleTargetGroupPersonnel()
        {
            // The SaleTarget counterpart of Target/QueryTargetGroupPersonnel.
            return Url.Domain() + "SaleTarget/QuerySaleTargetGroupPersonnel";
        }
        #endregion

        #region 发货单

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        public static string DeliveryOrder_QueryDraftList()
        {
            // DeliveryOrder's QueryDraftList.
            return Url.Domain() + "DeliveryOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        public static string DeliveryOrder_OpenDraftOrder()
        {
            // DeliveryOrder's OpenDraftOrder.
            return Url.Domain() + "DeliveryOrder/OpenDraftOrder";
        }

        /// <summary>
        /// 查询产品
        /// </summary>
        public static string DeliveryOrder_QueryProductByCode()
        {
            // DeliveryOrder/QueryProductByCode, which is separate from RequisitionOrder's action
            // of the same name.
            return Url.Domain() + "DeliveryOrder/QueryProductByCode";
        }

        /// <summary>
        /// 查询入库单
        /// </summary>
        public static string DeliveryOrder_QueryStockOrder()
        {
            // The stock-order query under the DeliveryOrder controller.
            return Url.Domain() + "DeliveryOrder/QueryStockOrder";
        }

        /// <summary>
        /// 打开采购入库订单
        /// </summary>
        public static string DeliveryOrder_OpenStockOrder()
        {
            // Has the same action name as PurchaseManager/OpenStockOrder, but a different
            // controller.
            return Url.Domain() + "DeliveryOrder/OpenStockOrder";
        }

        #endregion


        #region 产品管理

        /// <summary>
        /// 查询产品目录
        /// </summary>
        public static string ProductManager_QueryDirectory()
        {
            // The first ProductManager address.
            return Url.Domain() + "ProductManager/QueryDirectory";
        }

        /// <summary>
        /// 查询定价单
        /// </summary>
        public static string ProductManager_QueryPurchaseSellOrders()
        {
            // The action name ends in the plural "Orders".
            return Url.Domain() + "ProductManager/QueryPurchaseSellOrders";
        }

        /// <summary>
        /// 打开定价单
        /// </summary>
        public static string ProductManager_OpenPurchaseSellOrder()
        {
            // Has the same action name as PurchaseManager/OpenPurchaseSellOrder, but a different
            // controller.
            return Url.Domain() + "ProductManager/OpenPurchaseSellOrder";
        }

        /// <summary>
        /// 查询产品图片
        /// </summary>
        public static string ProductManager_QueryImages()
        {
            // The image list under ProductManager.
            return Url.Domain() + "ProductManager/QueryImages";
        }

        /// <summary>
        /// 查询产品
        /// </summary>
        public static string ProductManager_QueryProductByProductId()
        {
            // The product lookup under ProductManager. The identifier travels with the request,
            // not in the path.
            return Url.Domain() + "ProductManager/QueryProductByProductId";
        }

        #endregion

        #region 科目管理接口

        /// <summary>
        /// 查询下级科目
        /// </summary>
        public static string Subject_QueryChild()
        {
            // The Subject controller. These routes are distinct from the Common subject actions
            // near the top.
            return Url.Domain() + "Subject/QueryChild";
        }

        /// <summary>
        /// 查询系统科目
        /// </summary>
        public static string Subject_QuerySystem()
        {
            // Subject/QuerySystem.
            return Url.Domain() + "Subject/QuerySystem";
        }

        /// <summary>
        /// 查询默认科目
        /// </summary>
        public static string Subject_QueryDefualt()
        {
            // The action segment is "QueryDefualt", matching the method name letter for letter.
            return Url.Domain() + "Subject/QueryDefualt";
        }


        #endregion

        #region 公用接口

        /// <summary>
        /// 查询文件更新
        /// </summary>
        public static string System_QueryUpdateInfo()
        {
            // System/QueryUpdateInfo, which is distinct from QueryApplicationUpdateInfo in the
            // next method.
            return Url.Domain() + "System/QueryUpdateInfo";
        }

        /// <summary>
        /// 查询应用程序更新信息
        /// </summary>
        public static string System_QueryApplicationUpdateInfo()
        {
            // The second and last System address.
            return Url.Domain() + "System/QueryApplicationUpdateInfo";
        }

        #endregion

        #region 赋权

        /// <summary>
        /// 查询所有用户群
        /// </summary>
        public static string LimitGroup_QueryList()
        {
            // LimitGroup/QueryList.
            return Url.Domain() + "LimitGroup/QueryList";
        }


        /// <summary>
        /// 查询授权范围
        /// </summary>
        public static string LimitGroup_QueryRangeList()
        {
            // LimitGroup/QueryRangeList.
            return Url.Domain() + "LimitGroup/QueryRangeList";
        }

        /// <summary>
        /// 查询用户群人员
        /// </summary>
        public static string LimitGroup_QueryGroupPersonnel()
        {
            // LimitGroup/QueryGroupPersonnel.
            return Url.Domain() + "LimitGroup/QueryGroupPersonnel";
        }


        /// <summary>
        /// 查询权限
        /// </summary>
        public static string LimitGroup_Query()
        {
            // The action segment is just "Query", giving ".../LimitGroup/Query".
            return Url.Domain() + "LimitGroup/Query";
        }

        /// <summary>
        /// 查询所有部门
        /// </summary>
        public static string LimitGroup_QueryDepartmentsAll()
        {
            // The third QueryDepartmentsAll route, after Common's; SaleManager's comes further
            // down.
            return Url.Domain() + "LimitGroup/QueryDepartmentsAll";
        }


        #endregion

        #region 积分撤单

        /// <summary>
        /// 查询积分记录
        /// </summary>
        public static string ScoreRecreaseOrder_QueryScoreRecord()
        {
            // ScoreRecreaseOrder/QueryScoreRecord, which is distinct from ScoreOrder's action of
            // the same name.
            return Url.Domain() + "ScoreRecreaseOrder/QueryScoreRecord";
        }

        #endregion

        #region 销售管理
        /// <summary>
        /// 打开销售单
        /// </summary>
        public static string SaleManager_OpenSaleOrder()
        {
            // The SaleManager group opens five document types and lists departments. Each action
            // shares its name with routes under other controllers.
            return Url.Domain() + "SaleManager/OpenSaleOrder";
        }

        /// <summary>
        /// 打开商贸订单
        /// </summary>
        public static string SaleManager_OpenTradeOrder()
        {
            // SaleManager/OpenTradeOrder.
            return Url.Domain() + "SaleManager/OpenTradeOrder";
        }


        /// <summary>
        /// 打开售后单
        /// </summary>
        public static string SaleManager_OpenSupportOrder()
        {
            // SaleManager/OpenSupportOrder.
            return Url.Domain() + "SaleManager/OpenSupportOrder";
        }


        /// <summary>
        /// 打开零售退货单
        /// </summary>
        public static string SaleManager_OpenRetailReturnOrder()
        {
            // SaleManager/OpenRetailReturnOrder.
            return Url.Domain() + "SaleManager/OpenRetailReturnOrder";
        }

        /// <summary>
        /// 打开零售单
        /// </summary>
        public static string SaleManager_OpenRetailOrder()
        {
            // SaleManager/OpenRetailOrder.
            return Url.Domain() + "SaleManager/OpenRetailOrder";
        }

        /// <summary>
        /// 查询所有部门
        /// </summary>
        public static string SaleManager_QueryDepartmentsAll()
        {
            // The third QueryDepartmentsAll route.
            return Url.Domain() + "SaleManager/QueryDepartmentsAll";
        }



        #endregion

        #region 采购管理

        /// <summary>
        /// 打开采购销售单列表
        /// </summary>
        public static string PurchaseManager_OpenPurchaseSellOrderList()
        {
            // The first PurchaseManager address. The group alternates between list actions and
            // single-document open actions.
            return Url.Domain() + "PurchaseManager/OpenPurchaseSellOrderList";
        }

        /// <summary>
        /// 打开采购销售单
        /// </summary>
        public static string PurchaseManager_OpenPurchaseSellOrder()
        {
            // Has the same action name as ProductManager/OpenPurchaseSellOrder.
            return Url.Domain() + "PurchaseManager/OpenPurchaseSellOrder";
        }


        /// <summary>
        /// 打开采购入库单列表
        /// </summary>
        public static string PurchaseManager_OpenStockOrderList()
        {
            // PurchaseManager/OpenStockOrderList.
            return Url.Domain() + "PurchaseManager/OpenStockOrderList";
        }


        /// <summary>
        /// 打开采购入库订单
        /// </summary>
        public static string PurchaseManager_OpenStockOrder()
        {
            // Has the same action name as DeliveryOrder/OpenStockOrder.
            return Url.Domain() + "PurchaseManager/OpenStockOrder";
        }



        /// <summary>
        /// 打开采购退货订单列表
        /// </summary>
        public static string PurchaseManager_OpenPurchaseReturnOrderLis()
        {
            // The action segment is "OpenPurchaseReturnOrderLis", matching the method name letter
            // for letter.
            return Url.Domain() + "PurchaseManager/OpenPurchaseReturnOrderLis";
        }

        /// <summary>
        /// 打开采购退货订单
        /// </summary>
        public static string PurchaseManager_OpenPurchaseReturnOrder()
        {
            // Has the same action name as PurchaseReturnOutOrder/OpenPurchaseReturnOrder.
            return Url.Domain() + "PurchaseManager/OpenPurchaseReturnOrder";
        }


        /// <summary>
        /// 打开采购退出库订单
        /// </summary>
        public static string PurchaseManager_OpenPurchaseReturnOutOrder()
        {
            // PurchaseManager/OpenPurchaseReturnOutOrder.
            return Url.Domain() + "PurchaseManager/OpenPurchaseReturnOutOrder";
        }

        /// <summary>
        /// 打开采购退结算订单
        /// </summary>
        public static string PurchaseManager_OpenPurchaseReturnSettlementOrder()
        {
            // The last PurchaseManager address.
            return Url.Domain() + "PurchaseManager/OpenPurchaseReturnSettlementOrder";
        }

        #endregion

        #region 仓储管理

        /// <summary>
        /// 打开调拨单
        /// </summary>
        public static string DepotManager_OpenRequisitionOrder()
        {
            // The first DepotManager address. Each open action here shares its name with a route
            // in the matching document group.
            return Url.Domain() + "DepotManager/OpenRequisitionOrder";
        }

        /// <summary>
        /// 打开调拨出库单
        /// </summary>
        public static string DepotManager_OpenRequisitionOutOrder()
        {
            // DepotManager/OpenRequisitionOutOrder.
            return Url.Domain() + "DepotManager/OpenRequisitionOutOrder";
        }

        /// <summary>
        /// 打开调拨入库单
        /// </summary>
        public static string DepotManager_OpenRequisitionInOrder()
        {
            // DepotManager/OpenRequisitionInOrder.
            return Url.Domain() + "DepotManager/OpenRequisitionInOrder";
        }

        /// <summary>
        /// 打开调价单
        /// </summary>
        public static string DepotManager_OpenAdjustPriceOrder()
        {
            // DepotManager/OpenAdjustPriceOrder.
            return Url.Domain() + "DepotManager/OpenAdjustPriceOrder";
        }

        /// <summary>
        /// 打开盘点单
        /// </summary>
        public static string DepotManager_OpenInventoryOrder()
        {
            // Separate from the ScrapOrder and OverflowOrder OpenInventoryOrder routes.
            return Url.Domain() + "DepotManager/OpenInventoryOrder";
        }

        /// <summary>
        /// 打开报溢单
        /// </summary>
        public static string DepotManager_OpenOverflowOrder()
        {
            // DepotManager/OpenOverflowOrder.
            return Url.Domain() + "DepotManager/OpenOverflowOrder";
        }

        /// <summary>
        /// 打开报损单
        /// </summary>
        public static string DepotManager_OpenScrapOrder()
        {
            // DepotManager/OpenScrapOrder.
            return Url.Domain() + "DepotManager/OpenScrapOrder";
        }

        /// <summary>
        /// 打开商贸退货订单
        /// </summary>
        public static string DepotManager_OpenTradeReturnOrder()
        {
            // DepotManager/OpenTradeReturnOrder.
            return Url.Domain() + "DepotManager/OpenTradeReturnOrder";
        }

        /// <summary>
        /// 打开发货单
        /// </summary>
        public static string DepotManager_OpenDeliveryOrder()
        {
            // The last DepotManager address.
            return Url.Domain() + "DepotManager/OpenDeliveryOrder";
        }

        #endregion

        #region 财务管理

        /// <summary>
        /// 打开支付单
        /// </summary>
        public static string FinancialManger_OpenPaymentOrder()
        {
            // The controller segment "FinancialManger" is copied exactly from the method prefix.
            // All eight methods in this group use it.
            return Url.Domain() + "FinancialManger/OpenPaymentOrder";
        }

        /// <summary>
        /// 打开预付款支出单
        /// </summary>
        public static string FinancialManger_OpenPaymentIncreaseOrder()
        {
            // FinancialManger/OpenPaymentIncreaseOrder.
            return Url.Domain() + "FinancialManger/OpenPaymentIncreaseOrder";
        }

        /// <summary>
        /// 打开预付款支出退回单
        /// </summary>
        public static string FinancialManger_OpenPaymentRecreaseOrder()
        {
            // FinancialManger/OpenPaymentRecreaseOrder.
            return Url.Domain() + "FinancialManger/OpenPaymentRecreaseOrder";
        }


        /// <summary>
        /// 打开汇款单
        /// </summary>
        public static string FinancialManger_OpenGatheringOrder()
        {
            // FinancialManger/OpenGatheringOrder.
            return Url.Domain() + "FinancialManger/OpenGatheringOrder";
        }

        /// <summary>
        /// 打开预收款收入单
        /// </summary>
        public static string FinancialManger_OpenGatheringIncreaseOrder()
        {
            // FinancialManger/OpenGatheringIncreaseOrder.
            return Url.Domain() + "FinancialManger/OpenGatheringIncreaseOrder";
        }


        /// <summary>
        /// 打开预收款收入退回单
        /// </summary>
        public static string FinancialManger_OpenGatheringRecreaseOrder()
        {
            // FinancialManger/OpenGatheringRecreaseOrder.
            return Url.Domain() + "FinancialManger/OpenGatheringRecreaseOrder";
        }


        /// <summary>
        /// 打开费用订单
        /// </summary>
        public static string FinancialManger_OpenExpenseOrder()
        {
            // FinancialManger/OpenExpenseOrder.
            return Url.Domain() + "FinancialManger/OpenExpenseOrder";
        }

        /// <summary>
        /// 打开收入单
        /// </summary>
        public static string FinancialManger_OpenIncomeOrder()
        {
            // The last FinancialManger address.
            return Url.Domain() + "FinancialManger/OpenIncomeOrder";
        }

        #endregion

        #region 会计凭证

        /// <summary>
        /// 查询会计凭证草稿列表
        /// </summary>
        public static string AccountVoucher_QueryDraftList()
        {
            // The controller is "AccountVoucherOrder", although the method prefix is only
            // "AccountVoucher".
            return Url.Domain() + "AccountVoucherOrder/QueryDraftList";
        }

        /// <summary>
        /// 打开会计凭证草稿单
        /// </summary>
        public static string AccountVoucher_OpenDraftOrder()
        {
            // Also goes to AccountVoucherOrder, despite the shorter method prefix.
            return Url.Domain() + "AccountVoucherOrder/OpenDraftOrder";
        }

        /// <summary>
        /// 打开会计凭证订单
        /// </summary>
        public static string AccountVoucherOrder_OpenOrder()
        {
            // The only method in this group whose prefix matches its controller.
            return Url.Domain() + "AccountVoucherOrder/OpenOrder";
        }
        #endregion

        #region 优惠政策

        /// <summary>
        /// 打开优惠政策
        /// </summary>
        public static string Promotion_OpenById()
        {
            // The third OpenById route, after CustomerCategory and Voucher.
            return Url.Domain() + "Promotion/OpenById";
        }

        #endregion

        #region 特价单接口

        /// <summary>
        /// 查询特价单
        /// </summary>
        public static string TradeSpecial_QueryList()
        {
            // TradeSpecial/QueryList.
            return Url.Domain() + "TradeSpecial/QueryList";
        }


        /// <summary>
        /// 查询特价单商品
        /// </summary>
        public static string TradeSpecial_QueryProduct()
        {
            // The sixth of the seven QueryProduct routes.
            return Url.Domain() + "TradeSpecial/QueryProduct";
        }

        #endregion

        #region 常规入库单接口

        /// <summary>
        /// 查询产品
        /// </summary>
        public static string StorageOrder_QueryProduct()
        {
            // The seventh QueryProduct route, and the only StorageOrder address.
            return Url.Domain() + "StorageOrder/QueryProduct";
        }

        #endregion

        #region 产品导入接口

        /// <summary>
        /// 查询产品导入草稿列表
        /// </summary>
        public static string ProductImport_QueryProductImportTempOrder()
        {
            // The action ends in "TempOrder" with no "List" suffix, while the open action in the
            // next method ends in "TempOrderList".
            return Url.Domain() + "ProductImport/QueryProductImportTempOrder";
        }

        /// <summary>
        /// 打开产品导入草稿列表
        /// </summary>
        public static string ProductImport_OpenProductImportTempOrderList()
        {
            // The last address in the class. With a base of ".../api/" it yields
            // ".../api/ProductImport/OpenProductImportTempOrderList".
            return Url.Domain() + "ProductImport/OpenProductImportTempOrderList";
        }
        #endregion

    }
}
